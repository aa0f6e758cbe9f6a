/*
 * Protobuf message pairing a frame number with an optional state snapshot held as opaque bytes.
 */
namespace proto.msg_ingame {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MessageFrameStart")]
  public class MessageFrameStart : pro::IExtensible {
    private int _frame;
    private byte[] _state;
    /// <summary>
    /// A frame of 0 equals the declared default and is not written. A reader that finds no field 1
    /// keeps 0, so frame 0 and an absent frame look the same.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int frame {
      get { return _frame; }
      set { _frame = value; }
    }
    /// <summary>
    /// Left null when no snapshot is sent; an empty array is written and comes back empty.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] state {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Holds unknown fields seen while reading, and is created only when asked for with
    /// createIfMissing true.
    /// </summary>
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
