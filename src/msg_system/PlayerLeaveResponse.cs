/*
 * Reports a player leaving. Its field numbers and types match PlayerJoinResponse, so the bytes
 * alone do not tell a join from a leave.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PlayerLeaveResponse")]
  public class PlayerLeaveResponse : pro::IExtensible {
    private PlayerInfo _player;
    private MachineStatus _machineStatus;
    /// <summary>
    /// Skipped on write while null; the reader then gets null, not an empty PlayerInfo.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerInfo player {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// Nested MachineStatus, which is likewise left out while null.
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
