/*
 * Carries one frame's status code and two opaque input buffers as a protobuf message. Each field
 * is optional: a zero status and a null buffer are left out when written, and they read back as
 * zero and null.
 */
namespace proto.msg_ingame {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FrameInfo")]
  public class FrameInfo : pro::IExtensible {
    private int _status;
    private byte[] _input1;
    private byte[] _input2;
    /// <summary>
    /// Written as a plain varint, so a negative status takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int status {
      get { return _status; }
      set { _status = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"input1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] input1 {
      get { return _input1; }
      set { _input1 = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"input2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] input2 {
      get { return _input2; }
      set { _input2 = value; }
    }
    /// <summary>
    /// Created lazily by GetExtensionObject to hold fields this class has no member for, so those
    /// fields survive a read-write round trip.
    /// </summary>
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
