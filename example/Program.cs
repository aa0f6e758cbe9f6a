/*
 * Runs a client and a server in one process that take turns on one in-memory stream: a login
 * request and reply, then one frame start, one input and the combined frame. Each message is
 * appended with a varint length prefix by Send and read back by Receive. The calls must alternate,
 * each Send followed by a Receive of the same type, because both sides share one read position.
 */
namespace proto.example {
  using System;
  using System.IO;
  using ProtoBuf;
  using proto.msg_ingame;
  using proto.msg_system;

  /// <summary>
  /// A client side and a server side taking turns on one stream: a login, then one frame.
  /// </summary>
  static class Program {
    /// <summary>
    /// Appends a length-prefixed message and leaves the read position where it was.
    /// </summary>
    static void Send<T>(MemoryStream wire, T message) {
      // Receive reads from the current position, so the position is saved and restored around the
      // append; without this the next Receive would start at the end and find nothing.
      var readAt = wire.Position;
      wire.Seek(0, SeekOrigin.End);
      Serializer.SerializeWithLengthPrefix(wire, message, PrefixStyle.Base128);
      wire.Position = readAt;
    }

    /// <summary>
    /// Reads the next length-prefixed message and moves the position past it, so Send's prefix
    /// style must match here.
    /// </summary>
    static T Receive<T>(MemoryStream wire) => Serializer.DeserializeWithLengthPrefix<T>(wire, PrefixStyle.Base128);

    static void Main() {
      var wire = new MemoryStream();

      Send(wire, new LoginRequest { accessCode = "code-1", gameId = "game-1", version = 2 });
      var login = Receive<LoginRequest>(wire);
      Console.WriteLine($"server reads login: accessCode={login.accessCode} gameId={login.gameId} version={login.version}");
      Send(wire, new LoginResponse {
        result = true, playerId = "player-1", accessCode = login.accessCode, serverTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
        machineStatus = new MachineStatus { status = MachineStatusCode.STATE_RUNNING, owner = "player-1" } });
      var reply = Receive<LoginResponse>(wire);
      // framePerUpdate is never set by the server side, so this prints whatever default the reader
      // gives an absent field.
      Console.WriteLine($"client reads reply: result={reply.result} playerId={reply.playerId} machine={reply.machineStatus.status} framePerUpdate={reply.framePerUpdate}");

      Send(wire, new MessageFrameStart { frame = 1 });
      var start = Receive<MessageFrameStart>(wire);
      Console.WriteLine($"client reads frame start: frame={start.frame}");
      Send(wire, new MessageInput { input = new byte[] { 0x01 } });
      var clientInput = Receive<MessageInput>(wire);
      // The server's own input is never sent; it only goes into the combined FrameInfo.
      var serverInput = new MessageInput { input = new byte[] { 0x02 } };
      Console.WriteLine($"server reads client input: {BitConverter.ToString(clientInput.input)}");
      Send(wire, new FrameInfo { input1 = clientInput.input, input2 = serverInput.input });
      var frame = Receive<FrameInfo>(wire);
      Console.WriteLine($"client reads frame: input1={BitConverter.ToString(frame.input1)} input2={BitConverter.ToString(frame.input2)}");
    }
  }
}
