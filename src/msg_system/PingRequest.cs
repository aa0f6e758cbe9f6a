/*
 * Ping message carrying a free-form text payload and a long index, both of them optional.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PingRequest")]
  public class PingRequest : pro::IExtensible {
    /// <summary>
    /// Empty by default; an empty payload is not written and reads back as "".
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
    /// Index 0 is skipped on write. Any other value, including a negative one, goes out as a
    /// varint, and negatives take ten bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long index {
      get { return _index; }
      set { _index = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
