/*
 * Protobuf message wrapping one opaque input buffer under field 1; this class passes the bytes
 * through without reading them.
 */
namespace proto.msg_ingame {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MessageInput")]
  public class MessageInput : pro::IExtensible {
    /// <summary>
    /// Null by default, in which case field 1 is left out and a reader gets null again.
    /// </summary>
    private byte[] _input;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"input", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] input {
      get { return _input; }
      set { _input = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
