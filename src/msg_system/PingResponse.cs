/*
 * Reply to a ping with the same field numbers and types as PingRequest, so bytes written from one
 * parse as the other.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PingResponse")]
  public class PingResponse : pro::IExtensible {
    /// <summary>
    /// Starts as "" so a reply without a payload leaves it "" rather than null.
    /// </summary>
    private string _payload = "";
    private long _index;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string payload {
      get { return _payload; }
      set { _payload = value; }
    }
    /// <summary>
    /// Omitted on write while 0, so a reader cannot tell index 0 from no index at all.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long index {
      get { return _index; }
      set { _index = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
