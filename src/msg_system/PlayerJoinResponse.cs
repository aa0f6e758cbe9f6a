/*
 * Reports a player joining, with the player's details and the machine status, both of them
 * optional nested messages.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PlayerJoinResponse")]
  public class PlayerJoinResponse : pro::IExtensible {
    private PlayerInfo _player;
    private MachineStatus _machineStatus;
    /// <summary>
    /// Null means the player block is skipped; when it is present, playerId is the required field
    /// within PlayerInfo.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerInfo player {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// Left out while null, so a reader sees null rather than a default MachineStatus.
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
