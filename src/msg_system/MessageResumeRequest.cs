/*
 * Empty protobuf message that asks to resume; its presence is the whole request, and it serializes
 * to no bytes beyond any retained unknown fields.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MessageResumeRequest")]
  public class MessageResumeRequest : pro::IExtensible {
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
