/*
 * Maps one protobuf result code, JOIN_SUCCESS, to wire value 1.
 */
namespace proto.msg_ingame {
  using pro = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [pro::ProtoContract(Name=@"IngameResultCode")]
  public enum IngameResultCode {
    [pro::ProtoEnum(Name=@"JOIN_SUCCESS", Value=1)]
    JOIN_SUCCESS = 1
  }
  
}
