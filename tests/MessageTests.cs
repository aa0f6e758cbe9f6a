/*
 * Checks the protobuf encoding of the login, ping, idle, pause and resume, join and leave, machine
 * status, game state and frame messages by serializing each with Write and parsing with Read. Many
 * tests pin the exact wire bytes, so a change to field numbers, wire types or default handling
 * shows up here. Some tests read bytes as a different message type than the one that wrote them,
 * which shows which messages share a wire layout. Others cover defaults, required fields, unknown
 * fields and malformed input.
 */
namespace proto.tests {
  using System.IO;
  using ProtoBuf;
  using Xunit;
  using proto.msg_ingame;
  using proto.msg_system;

  /// <summary>
  /// Writes each message as a sender would and reads it back as its peer would.
  /// </summary>
  public class MessageTests {
    /// <summary>
    /// No length prefix is written, so the array holds only the message's fields, and an empty
    /// message gives zero bytes.
    /// </summary>
    static byte[] Write<T>(T message) {
      var stream = new MemoryStream();
      Serializer.Serialize(stream, message);
      return stream.ToArray();
    }

    static T Read<T>(byte[] bytes) => Serializer.Deserialize<T>(new MemoryStream(bytes));

    [Fact]
    public void Login_request_and_response_carry_every_field() {
      var request = new LoginRequest { accessCode = "ab", gameId = "g1", version = 7 };
      var requestBytes = Write(request);
      // 0x0A is field 1 with wire type 2 (1<<3|2), followed by length 2 and the text; 0x18 is
      // field 3 as a varint (3<<3|0 = 24) with value 7.
      Assert.Equal(new byte[] { 0x0A, 2, (byte)'a', (byte)'b', 0x12, 2, (byte)'g', (byte)'1', 0x18, 7 }, requestBytes);
      var readRequest = Read<LoginRequest>(requestBytes);
      Assert.Equal(("ab", "g1", 7), (readRequest.accessCode, readRequest.gameId, readRequest.version));

      var response = Read<LoginResponse>(Write(new LoginResponse {
        result = true, cause = "c", playerId = "p1", accessCode = "ab", wattingSeconds = 3, serverTime = 1700000000000,
        machineStatus = new MachineStatus { status = MachineStatusCode.STATE_WAITTING_PLAYER, owner = "p1" },
        reconnectToken = "t", framePerUpdate = 2 }));
      Assert.True(response.result);
      Assert.Equal(("c", "p1", "ab", 3, 1700000000000L), (response.cause, response.playerId, response.accessCode, response.wattingSeconds, response.serverTime));
      Assert.Equal((MachineStatusCode.STATE_WAITTING_PLAYER, "p1"), (response.machineStatus.status, response.machineStatus.owner));
      Assert.Equal(("t", 2), (response.reconnectToken, response.framePerUpdate));
    }

    [Fact]
    public void Ping_response_reads_back_the_request_field_for_field() {
      var request = new PingRequest { payload = "x", index = 42 };
      // The bytes are written as PingRequest and read as PingResponse, which only works while both
      // use the same field numbers and types; the next assert checks that both encode identically.
      var response = Read<PingResponse>(Write(request));
      Assert.Equal(("x", 42L), (response.payload, response.index));
      Assert.Equal(Write(request), Write(response));
    }

    [Fact]
    public void Idle_check_has_no_fields() {
      Assert.Empty(Write(new IdleCheckRequest()));
      // An empty input still parses to an instance with all fields at their defaults.
      Assert.NotNull(Read<IdleCheckRequest>(new byte[0]));
    }

    [Fact]
    public void Pause_and_resume_carry_reason_player_and_machine_state() {
      var pauseBytes = Write(new MessagePauseRequest { status = PauseStatusCode.STATUS_INTERRUPT });
      Assert.Equal(new byte[] { 0x08, 2 }, pauseBytes);
      Assert.Equal(PauseStatusCode.STATUS_INTERRUPT, Read<MessagePauseRequest>(pauseBytes).status);

      var paused = new MessagePauseResponse {
        status = PauseStatusCode.STATUS_MAINMENU, player = new PlayerInfo { playerId = "p1" },
        machineStatus = new MachineStatus { status = MachineStatusCode.STATE_PAUSEED } };
      var pausedBytes = Write(paused);
      // Nested messages are length-delimited: 0x12 4 wraps the player's four bytes and 0x1A 2
      // wraps the machine status, whose enum is written as 5.
      Assert.Equal(new byte[] { 0x08, 1, 0x12, 4, 0x0A, 2, (byte)'p', (byte)'1', 0x1A, 2, 0x08, 5 }, pausedBytes);
      var readPaused = Read<MessagePauseResponse>(pausedBytes);
      Assert.Equal((PauseStatusCode.STATUS_MAINMENU, "p1", MachineStatusCode.STATE_PAUSEED),
        (readPaused.status, readPaused.player.playerId, readPaused.machineStatus.status));

      Assert.Empty(Write(new MessageResumeRequest()));
      var resumed = new MessageResumeResponse {
        player = new PlayerInfo { playerId = "p1" }, machineStatus = new MachineStatus { status = MachineStatusCode.STATE_RUNNING } };
      var resumedBytes = Write(resumed);
      Assert.Equal(new byte[] { 0x0A, 4, 0x0A, 2, (byte)'p', (byte)'1', 0x12, 2, 0x08, 4 }, resumedBytes);
      var readResumed = Read<MessageResumeResponse>(resumedBytes);
      Assert.Equal(("p1", MachineStatusCode.STATE_RUNNING), (readResumed.player.playerId, readResumed.machineStatus.status));
    }

    [Fact]
    public void Join_and_leave_carry_the_player_and_the_machine_state() {
      var player = new PlayerInfo { playerId = "p2", playerName = "Bo", avatar = "a" };
      var status = new MachineStatus { status = MachineStatusCode.STATE_READY, owner = "p1" };
      var expected = new byte[] {
        0x0A, 11, 0x0A, 2, (byte)'p', (byte)'2', 0x12, 2, (byte)'B', (byte)'o', 0x1A, 1, (byte)'a',
        0x12, 6, 0x08, 3, 0x12, 2, (byte)'p', (byte)'1' };
      // Join and leave encode to the same bytes, so the bytes alone do not tell them apart.
      Assert.Equal(expected, Write(new PlayerJoinResponse { player = player, machineStatus = status }));
      Assert.Equal(expected, Write(new PlayerLeaveResponse { player = player, machineStatus = status }));

      var joined = Read<PlayerJoinResponse>(expected);
      Assert.Equal(("p2", "Bo", "a"), (joined.player.playerId, joined.player.playerName, joined.player.avatar));
      Assert.Equal((MachineStatusCode.STATE_READY, "p1"), (joined.machineStatus.status, joined.machineStatus.owner));
    }

    [Fact]
    public void Machine_status_change_carries_status_and_owner() {
      var changed = new MessageMachineStatusChanged { status = new MachineStatus { status = MachineStatusCode.STATE_END, owner = "p1" } };
      var bytes = Write(changed);
      Assert.Equal(new byte[] { 0x0A, 6, 0x08, 6, 0x12, 2, (byte)'p', (byte)'1' }, bytes);
      var read = Read<MessageMachineStatusChanged>(bytes);
      Assert.Equal((MachineStatusCode.STATE_END, "p1"), (read.status.status, read.status.owner));
    }

    [Fact]
    public void Upload_game_state_carries_frame_and_snapshot() {
      var bytes = Write(new UploadGameState { frame = 300, state = new byte[] { 1, 2, 3 } });
      // 300 as a varint: the low seven bits are 0x2C, plus the continuation bit, giving 0xAC, and
      // 300>>7 = 2 gives 0x02.
      Assert.Equal(new byte[] { 0x08, 0xAC, 0x02, 0x12, 3, 1, 2, 3 }, bytes);
      var read = Read<UploadGameState>(bytes);
      Assert.Equal(300, read.frame);
      Assert.Equal(new byte[] { 1, 2, 3 }, read.state);
    }

    [Fact]
    public void Frame_start_inputs_and_frame_info_carry_one_frame() {
      var start = Read<MessageFrameStart>(Write(new MessageFrameStart { frame = 5, state = new byte[] { 7 } }));
      // Rewriting the parsed message must give the same bytes, so nothing is lost or added on a
      // round trip.
      Assert.Equal(new byte[] { 0x08, 5, 0x12, 1, 7 }, Write(start));
      Assert.Equal(5, start.frame);
      Assert.Equal(new byte[] { 7 }, start.state);

      var first = Read<MessageInput>(Write(new MessageInput { input = new byte[] { 9 } }));
      var second = Read<MessageInput>(Write(new MessageInput { input = new byte[] { 10 } }));
      var frame = new FrameInfo { status = 1, input1 = first.input, input2 = second.input };
      var bytes = Write(frame);
      Assert.Equal(new byte[] { 0x08, 1, 0x12, 1, 9, 0x1A, 1, 10 }, bytes);
      var read = Read<FrameInfo>(bytes);
      Assert.Equal(1, read.status);
      Assert.Equal(new byte[] { 9 }, read.input1);
      Assert.Equal(new byte[] { 10 }, read.input2);
    }

    [Fact]
    public void Optional_fields_at_their_default_are_not_written_and_read_back_as_the_default() {
      // Unset optional fields are left out, and on reading they come back as "" and 0.
      var login = Write(new LoginRequest { accessCode = "a" });
      Assert.Equal(new byte[] { 0x0A, 1, (byte)'a' }, login);
      var readLogin = Read<LoginRequest>(login);
      Assert.Equal(("", 0), (readLogin.gameId, readLogin.version));

      Assert.Empty(Write(new PingRequest { index = 0 }));
      var pong = Read<PingResponse>(new byte[0]);
      Assert.Equal(("", 0L), (pong.payload, pong.index));
    }

    [Fact]
    public void Frame_per_update_reads_one_when_absent_and_a_zero_is_written() {
      // result true gives 0x08 1. With framePerUpdate absent the reader yields 1, so an explicit 0
      // differs from that default and is written as 0x48 0, where 0x48 = 9<<3 makes it field 9.
      Assert.Equal(new byte[] { 0x08, 1 }, Write(new LoginResponse { result = true }));
      Assert.Equal(1, Read<LoginResponse>(new byte[] { 0x08, 1 }).framePerUpdate);
      var zero = Write(new LoginResponse { result = true, framePerUpdate = 0 });
      Assert.Equal(new byte[] { 0x08, 1, 0x48, 0 }, zero);
      Assert.Equal(0, Read<LoginResponse>(zero).framePerUpdate);
    }

    [Fact]
    public void Required_fields_are_written_even_at_their_default() {
      // Unlike optional fields, the required field is written even when it is 0.
      Assert.Equal(new byte[] { 0x08, 0 }, Write(new UploadGameState { frame = 0 }));
      Assert.Equal(new byte[] { 0x08, 0 }, Write(new MachineStatus()));
    }

    [Fact]
    public void Negative_server_time_takes_ten_bytes() {
      // As a varint, -1 is sign-extended to 64 bits and needs ten 7-bit groups: 2 bytes for
      // result, 1 tag byte and 10 value bytes.
      var bytes = Write(new LoginResponse { result = true, serverTime = -1 });
      Assert.Equal(2 + 1 + 10, bytes.Length);
      Assert.Equal(-1L, Read<LoginResponse>(bytes).serverTime);
    }

    [Fact]
    public void Unknown_field_survives_a_read_and_a_rewrite() {
      // 0x78 is field 15 as a varint (15<<3 = 120). The message has no such field, yet it is kept
      // and written back unchanged.
      var fromNewerPeer = new byte[] { 0x78, 5 };
      Assert.Equal(fromNewerPeer, Write(Read<IdleCheckRequest>(fromNewerPeer)));
    }

    [Fact]
    public void Cut_short_or_mistyped_message_is_refused() {
      var login = Write(new LoginRequest { accessCode = "ab", version = 7 });
      // The first three bytes are 0x0A 2 'a': the length promises two bytes, but only one follows.
      Assert.ThrowsAny<EndOfStreamException>(() => Read<LoginRequest>(login[..3]));
      var versionAsBytes = new byte[] { 0x0A, 1, (byte)'a', 0x1A, 1, 7 };
      // Field 3 arrives with wire type 2 (0x1A) instead of the varint 0x18 seen for version, so
      // the parser rejects it.
      Assert.Throws<ProtoException>(() => Read<LoginRequest>(versionAsBytes));
    }
  }
}
