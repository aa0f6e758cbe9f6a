/*
 * Asks for a pause and says which kind through PauseStatusCode, a two-value enum sent as field 1.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  /// <summary>
  /// Only 1 and 2 are defined; a new request holds 0 in status until it is set.
  /// </summary>
  [pro::ProtoContract(Name=@"PauseStatusCode")]
  public enum PauseStatusCode {
    [pro::ProtoEnum(Name=@"STATUS_MAINMENU", Value=1)]
    STATUS_MAINMENU = 1,
    [pro::ProtoEnum(Name=@"STATUS_INTERRUPT", Value=2)]
    STATUS_INTERRUPT = 2
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MessagePauseRequest")]
  public class MessagePauseRequest : pro::IExtensible {
    private PauseStatusCode _status;
    /// <summary>
    /// Required, so the code is written on every send.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PauseStatusCode status {
      get { return _status; }
      set { _status = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
