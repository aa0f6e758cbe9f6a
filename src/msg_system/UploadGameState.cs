/*
 * Sends a game state snapshot as opaque bytes, tagged with the frame it belongs to.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UploadGameState")]
  public class UploadGameState : pro::IExtensible {
    private int _frame;
    private byte[] _state;
    /// <summary>
    /// Required, so the frame is written even when it is 0, unlike in MessageFrameStart, where
    /// frame 0 is dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int frame {
      get { return _frame; }
      set { _frame = value; }
    }
    /// <summary>
    /// A null state leaves the snapshot out, and only the frame number is then sent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] state {
      get { return _state; }
      set { _state = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
