/*
 * Answers a pause request by echoing a PauseStatusCode and, optionally, naming the player and the
 * machine's status. Each of the two nested messages is left out while null, so a reader gets null
 * for whichever one the sender did not fill in.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MessagePauseResponse")]
  public class MessagePauseResponse : pro::IExtensible {
    private PauseStatusCode _status;
    /// <summary>
    /// Null until assigned; a null player means no player block on the wire.
    /// </summary>
    private PlayerInfo _player;
    private MachineStatus _machineStatus;
    /// <summary>
    /// Required field, written on every send; it reuses PauseStatusCode from the request message.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PauseStatusCode status {
      get { return _status; }
      set { _status = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerInfo player {
      get { return _player; }
      set { _player = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"machineStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
