/*
 * Describes a machine's state as one of six codes plus an optional owner string, for nesting
 * inside other messages. Status is required and so always written; owner is skipped while it is
 * empty.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  /// <summary>
  /// Codes run from 1 to 6, with no member for 0.
  /// </summary>
  [pro::ProtoContract(Name=@"MachineStatusCode")]
  public enum MachineStatusCode {
    [pro::ProtoEnum(Name=@"STATE_INIT", Value=1)]
    STATE_INIT = 1,
    [pro::ProtoEnum(Name=@"STATE_WAITTING_PLAYER", Value=2)]
    STATE_WAITTING_PLAYER = 2,
    [pro::ProtoEnum(Name=@"STATE_READY", Value=3)]
    STATE_READY = 3,
    [pro::ProtoEnum(Name=@"STATE_RUNNING", Value=4)]
    STATE_RUNNING = 4,
    [pro::ProtoEnum(Name=@"STATE_PAUSEED", Value=5)]
    STATE_PAUSEED = 5,
    [pro::ProtoEnum(Name=@"STATE_END", Value=6)]
    STATE_END = 6
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MachineStatus")]
  public class MachineStatus : pro::IExtensible {
    /// <summary>
    /// A fresh instance holds 0, which matches none of the codes, until status is assigned.
    /// </summary>
    private MachineStatusCode _status;
    /// <summary>
    /// Starts as "" so an unset owner reads as "" after a round trip instead of null.
    /// </summary>
    private string _owner = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MachineStatusCode status {
      get { return _status; }
      set { _status = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"owner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string owner {
      get { return _owner; }
      set { _owner = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
