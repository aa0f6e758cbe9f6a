/*
 * Protobuf message with no fields of its own, so it encodes to zero bytes apart from any unknown
 * fields kept in extensionObject.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"IdleCheckRequest")]
  public class IdleCheckRequest : pro::IExtensible {
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
