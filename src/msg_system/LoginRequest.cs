namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  /// <summary>
  /// The first message a client sends; accessCode is its one required field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LoginRequest")]
  public class LoginRequest : pro::IExtensible {
    private string _accessCode;
    /// <summary>
    /// Starts as "" to match DefaultValue, so an unsent gameId reads as "" and not null.
    /// </summary>
    private string _gameId = "";
    private int _version;
    /// <summary>
    /// Required, but protobuf-net does not check it: a null accessCode is left out on write and a
    /// missing one reads as null.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"accessCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string accessCode {
      get { return _accessCode; }
      set { _accessCode = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gameId {
      get { return _gameId; }
      set { _gameId = value; }
    }
    /// <summary>
    /// Zero is the default and is not written, so version 0 and no version look the same to the
    /// server.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int version {
      get { return _version; }
      set { _version = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
