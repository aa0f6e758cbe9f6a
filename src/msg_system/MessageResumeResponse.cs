/*
 * Answers a resume with the player and the machine status, both of them optional nested messages.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MessageResumeResponse")]
  public class MessageResumeResponse : pro::IExtensible {
    /// <summary>
    /// Left null when not filled in; a null member is skipped on write and is read back as null.
    /// </summary>
    private PlayerInfo _player;
    private MachineStatus _machineStatus;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerInfo player {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// This is field 2 here, whereas MessagePauseResponse puts machineStatus at field 3, so the two
    /// replies do not share a wire layout.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"machineStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MachineStatus machineStatus {
      get { return _machineStatus; }
      set { _machineStatus = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
