/*
 * Defines the reply to a login: a result flag with an optional cause, player and access
 * identifiers, a wait time, the server clock, the machine's status, a reconnect token and a frame
 * step. SystemResultCode gives 1 to success and negative numbers to failures and notices. Optional
 * string fields start as empty strings and are skipped on write while empty, so a reader sees ""
 * rather than null for any of them the sender left unset.
 */
namespace proto.msg_system {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  /// <summary>
  /// These codes travel as protobuf enum varints. Each negative value, such as LOGIN_NOT_EXIST at
  /// -8, costs ten bytes on the wire because negative int32 values are sign-extended to 64 bits.
  /// </summary>
  [pro::ProtoContract(Name=@"SystemResultCode")]
  public enum SystemResultCode {
    [pro::ProtoEnum(Name=@"LOGIN_SUCCESS", Value=1)]
    LOGIN_SUCCESS = 1,
    [pro::ProtoEnum(Name=@"LOGIN_FAIL_ERROR", Value=-1)]
    LOGIN_FAIL_ERROR = -1,
    [pro::ProtoEnum(Name=@"LOGIN_DELAY", Value=-2)]
    LOGIN_DELAY = -2,
    [pro::ProtoEnum(Name=@"LOGIN_FAIL_BAN", Value=-3)]
    LOGIN_FAIL_BAN = -3,
    [pro::ProtoEnum(Name=@"MESSAGE_NORMAL", Value=-4)]
    MESSAGE_NORMAL = -4,
    [pro::ProtoEnum(Name=@"MESSAGE_LOW_VERSION", Value=-5)]
    MESSAGE_LOW_VERSION = -5,
    [pro::ProtoEnum(Name=@"MESSAGE_DAILY_SUPPORT", Value=-6)]
    MESSAGE_DAILY_SUPPORT = -6,
    [pro::ProtoEnum(Name=@"MESSAGE_BROADCAST", Value=-7)]
    MESSAGE_BROADCAST = -7,
    [pro::ProtoEnum(Name=@"LOGIN_NOT_EXIST", Value=-8)]
    LOGIN_NOT_EXIST = -8
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LoginResponse")]
  public class LoginResponse : pro::IExtensible {
    private bool _result;
    private string _cause = "";
    private string _playerId = "";
    private string _accessCode = "";
    private int _wattingSeconds;
    private long _serverTime;
    private MachineStatus _machineStatus;
    private string _reconnectToken = "";
    private int _framePerUpdate = 1;
    /// <summary>
    /// Marked required, so it is written even when false.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool result {
      get { return _result; }
      set { _result = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"cause", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cause {
      get { return _cause; }
      set { _cause = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"accessCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string accessCode {
      get { return _accessCode; }
      set { _accessCode = value; }
    }
    /// <summary>
    /// Zero is the default and is not sent, so a zero wait and no wait read the same.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"wattingSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wattingSeconds {
      get { return _wattingSeconds; }
      set { _wattingSeconds = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long serverTime {
      get { return _serverTime; }
      set { _serverTime = value; }
    }
    /// <summary>
    /// A nested MachineStatus message, left out when null; its own status field is required and is
    /// written whenever the object is present.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"machineStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MachineStatus machineStatus {
      get { return _machineStatus; }
      set { _machineStatus = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"reconnectToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reconnectToken {
      get { return _reconnectToken; }
      set { _reconnectToken = value; }
    }
    /// <summary>
    /// The initializer and the declared default are both 1, so 1 is not written, and a reader that
    /// gets no field 9 keeps 1. For example, a value of 2 is sent while 1 costs nothing. Setting it
    /// to 0 is written, because 0 differs from the default.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(1)]
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"framePerUpdate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int framePerUpdate {
      get { return _framePerUpdate; }
      set { _framePerUpdate = value; }
    }
    private pro::IExtension extensionObject;
    pro::IExtension pro::IExtensible.GetExtensionObject(bool createIfMissing)
      => pro::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
