namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  /// <summary>
  /// Identifies a player; only playerId is required, and name and avatar default to "".
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PlayerInfo")]
  public class PlayerInfo : pro::IExtensible {
    /// <summary>
    /// No initial value, so it stays null, and is left out on write, until set.
    /// </summary>
    private string _playerId;
    private string _playerName = "";
    private string _avatar = "";
    /// <summary>
    /// Required field, though a message missing it still deserializes, with playerId null.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }
    /// <summary>
    /// Reads as "" rather than null when the sender leaves it out.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName {
      get { return _playerName; }
      set { _playerName = value; }
    }
    /// <summary>
    /// Reads as "" when absent; an empty value is not sent.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string avatar {
      get { return _avatar; }
      set { _avatar = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
