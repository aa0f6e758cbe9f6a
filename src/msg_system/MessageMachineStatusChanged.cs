/*
 * Protobuf message announcing a machine's new status by wrapping one MachineStatus; the nested
 * message carries both the status code and the owner.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MessageMachineStatusChanged")]
  public class MessageMachineStatusChanged : pro::IExtensible {
    private MachineStatus _status;
    /// <summary>
    /// Nested as a length-prefixed sub-message under field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MachineStatus status {
      get { return _status; }
      set { _status = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
