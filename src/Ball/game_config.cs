/*
 * Holds the arena game's tuning values as one protobuf message of sixteen floats and two ints:
 * piece radii, speed coefficients, view scales, scene size, spore speed, draw ratios, and thorn
 * and player-ball counts. Values arrive either by parsing bytes through Parser, which calls
 * MergeFrom(CodedInputStream), or by setting properties directly. WriteTo and CalculateSize turn
 * the message back into bytes and must agree on which fields appear. Every field follows proto3
 * rules: zero means unset, is never written, is skipped by hashing and never overrides a value
 * during a message merge. Clone gives a fully independent copy because every field is a value
 * type.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Ball {

/// <summary>
/// Implementing IMessage&lt;game_config&gt; lets the protobuf runtime parse, write, compare and
/// format this type generically through the members below.
/// </summary>
public sealed class game_config : pb::IMessage<game_config> {
  /// <summary>
  /// A single parser is shared by all reads; its factory builds an empty game_config that
  /// MergeFrom(CodedInputStream) then fills field by field.
  /// </summary>
  private static readonly pb::MessageParser<game_config> _parser = new pb::MessageParser<game_config>(() => new game_config());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<game_config> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the descriptor up by position in MessageReflection's type list, so this index must
    // stay in step with that list's order.
    get { return MessageReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public game_config() {
  }

  /// <summary>
  /// Copies each backing field directly; all eighteen are floats or ints, so nothing is shared with
  /// the source. A field added to the class must also be copied here, or Clone will silently drop
  /// it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public game_config(game_config other) : this() {
    ballRadius_ = other.ballRadius_;
    sporeRadius_ = other.sporeRadius_;
    thornRadius_ = other.thornRadius_;
    speedV0_ = other.speedV0_;
    speedM0_ = other.speedM0_;
    speedA_ = other.speedA_;
    speedB_ = other.speedB_;
    speedC_ = other.speedC_;
    speedD_ = other.speedD_;
    viewScale1_ = other.viewScale1_;
    viewScale2_ = other.viewScale2_;
    sceneWidth_ = other.sceneWidth_;
    sceneHeight_ = other.sceneHeight_;
    sporeSpeed_ = other.sporeSpeed_;
    drawRatio1_ = other.drawRatio1_;
    drawRatio2_ = other.drawRatio2_;
    thornCount_ = other.thornCount_;
    playerBallCount_ = other.playerBallCount_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public game_config Clone() {
    return new game_config(this);
  }

  /// <summary>
  /// Field number 1 appears on the wire folded into tag 13, which is (1 &lt;&lt; 3) | 5; wire type
  /// 5 marks a fixed 32-bit value, and every float field here uses it.
  /// </summary>
  public const int BallRadiusFieldNumber = 1;
  private float ballRadius_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float BallRadius {
    get { return ballRadius_; }
    set { ballRadius_ = value; }
  }

  public const int SporeRadiusFieldNumber = 2;
  private float sporeRadius_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SporeRadius {
    get { return sporeRadius_; }
    set { sporeRadius_ = value; }
  }

  public const int ThornRadiusFieldNumber = 3;
  private float thornRadius_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ThornRadius {
    get { return thornRadius_; }
    set { thornRadius_ = value; }
  }

  public const int SpeedV0FieldNumber = 4;
  private float speedV0_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpeedV0 {
    get { return speedV0_; }
    set { speedV0_ = value; }
  }

  public const int SpeedM0FieldNumber = 5;
  private float speedM0_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpeedM0 {
    get { return speedM0_; }
    set { speedM0_ = value; }
  }

  public const int SpeedAFieldNumber = 6;
  private float speedA_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpeedA {
    get { return speedA_; }
    set { speedA_ = value; }
  }

  public const int SpeedBFieldNumber = 7;
  private float speedB_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpeedB {
    get { return speedB_; }
    set { speedB_ = value; }
  }

  public const int SpeedCFieldNumber = 8;
  private float speedC_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpeedC {
    get { return speedC_; }
    set { speedC_ = value; }
  }

  public const int SpeedDFieldNumber = 9;
  private float speedD_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpeedD {
    get { return speedD_; }
    set { speedD_ = value; }
  }

  public const int ViewScale1FieldNumber = 10;
  private float viewScale1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ViewScale1 {
    get { return viewScale1_; }
    set { viewScale1_ = value; }
  }

  public const int ViewScale2FieldNumber = 11;
  private float viewScale2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ViewScale2 {
    get { return viewScale2_; }
    set { viewScale2_ = value; }
  }

  public const int SceneWidthFieldNumber = 12;
  private float sceneWidth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SceneWidth {
    get { return sceneWidth_; }
    set { sceneWidth_ = value; }
  }

  public const int SceneHeightFieldNumber = 13;
  private float sceneHeight_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SceneHeight {
    get { return sceneHeight_; }
    set { sceneHeight_ = value; }
  }

  public const int SporeSpeedFieldNumber = 14;
  private float sporeSpeed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SporeSpeed {
    get { return sporeSpeed_; }
    set { sporeSpeed_ = value; }
  }

  public const int DrawRatio1FieldNumber = 15;
  private float drawRatio1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float DrawRatio1 {
    get { return drawRatio1_; }
    set { drawRatio1_ = value; }
  }

  /// <summary>
  /// Field 16 is the first whose tag, (16 &lt;&lt; 3) | 5 = 133, exceeds 127, so its tag needs two
  /// varint bytes.
  /// </summary>
  public const int DrawRatio2FieldNumber = 16;
  private float drawRatio2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float DrawRatio2 {
    get { return drawRatio2_; }
    set { drawRatio2_ = value; }
  }

  /// <summary>
  /// Field 17 is an int32 sent as a varint, wire type 0, so its tag is (17 &lt;&lt; 3) | 0 = 136.
  /// </summary>
  public const int ThornCountFieldNumber = 17;
  private int thornCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ThornCount {
    get { return thornCount_; }
    set { thornCount_ = value; }
  }

  /// <summary>
  /// Field 18 gives tag (18 &lt;&lt; 3) | 0 = 144, which is also two bytes on the wire.
  /// </summary>
  public const int PlayerBallCountFieldNumber = 18;
  private int playerBallCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PlayerBallCount {
    get { return playerBallCount_; }
    set { playerBallCount_ = value; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as game_config);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(game_config other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Floats are compared with !=, so a field at -0F equals one at 0F, while a NaN field makes two
    // separate instances unequal. The first differing field ends the comparison.
    if (BallRadius != other.BallRadius) return false;
    if (SporeRadius != other.SporeRadius) return false;
    if (ThornRadius != other.ThornRadius) return false;
    if (SpeedV0 != other.SpeedV0) return false;
    if (SpeedM0 != other.SpeedM0) return false;
    if (SpeedA != other.SpeedA) return false;
    if (SpeedB != other.SpeedB) return false;
    if (SpeedC != other.SpeedC) return false;
    if (SpeedD != other.SpeedD) return false;
    if (ViewScale1 != other.ViewScale1) return false;
    if (ViewScale2 != other.ViewScale2) return false;
    if (SceneWidth != other.SceneWidth) return false;
    if (SceneHeight != other.SceneHeight) return false;
    if (SporeSpeed != other.SporeSpeed) return false;
    if (DrawRatio1 != other.DrawRatio1) return false;
    if (DrawRatio2 != other.DrawRatio2) return false;
    if (ThornCount != other.ThornCount) return false;
    if (PlayerBallCount != other.PlayerBallCount) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in each non-zero field's hash. Skipping zeros keeps unset
    // fields from affecting the result, so messages that compare equal also hash alike. Because
    // XOR ignores order, two messages with values swapped between fields can collide.
    int hash = 1;
    if (BallRadius != 0F) hash ^= BallRadius.GetHashCode();
    if (SporeRadius != 0F) hash ^= SporeRadius.GetHashCode();
    if (ThornRadius != 0F) hash ^= ThornRadius.GetHashCode();
    if (SpeedV0 != 0F) hash ^= SpeedV0.GetHashCode();
    if (SpeedM0 != 0F) hash ^= SpeedM0.GetHashCode();
    if (SpeedA != 0F) hash ^= SpeedA.GetHashCode();
    if (SpeedB != 0F) hash ^= SpeedB.GetHashCode();
    if (SpeedC != 0F) hash ^= SpeedC.GetHashCode();
    if (SpeedD != 0F) hash ^= SpeedD.GetHashCode();
    if (ViewScale1 != 0F) hash ^= ViewScale1.GetHashCode();
    if (ViewScale2 != 0F) hash ^= ViewScale2.GetHashCode();
    if (SceneWidth != 0F) hash ^= SceneWidth.GetHashCode();
    if (SceneHeight != 0F) hash ^= SceneHeight.GetHashCode();
    if (SporeSpeed != 0F) hash ^= SporeSpeed.GetHashCode();
    if (DrawRatio1 != 0F) hash ^= DrawRatio1.GetHashCode();
    if (DrawRatio2 != 0F) hash ^= DrawRatio2.GetHashCode();
    if (ThornCount != 0) hash ^= ThornCount.GetHashCode();
    if (PlayerBallCount != 0) hash ^= PlayerBallCount.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON through the library formatter, for logging and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in ascending field-number order, each as its tag followed by four
    // little-endian bytes. A zero field writes nothing, so an all-default config serializes to
    // zero bytes.
    if (BallRadius != 0F) {
      output.WriteRawTag(13);
      output.WriteFloat(BallRadius);
    }
    if (SporeRadius != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(SporeRadius);
    }
    if (ThornRadius != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(ThornRadius);
    }
    if (SpeedV0 != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(SpeedV0);
    }
    if (SpeedM0 != 0F) {
      output.WriteRawTag(45);
      output.WriteFloat(SpeedM0);
    }
    if (SpeedA != 0F) {
      output.WriteRawTag(53);
      output.WriteFloat(SpeedA);
    }
    if (SpeedB != 0F) {
      output.WriteRawTag(61);
      output.WriteFloat(SpeedB);
    }
    if (SpeedC != 0F) {
      output.WriteRawTag(69);
      output.WriteFloat(SpeedC);
    }
    if (SpeedD != 0F) {
      output.WriteRawTag(77);
      output.WriteFloat(SpeedD);
    }
    if (ViewScale1 != 0F) {
      output.WriteRawTag(85);
      output.WriteFloat(ViewScale1);
    }
    if (ViewScale2 != 0F) {
      output.WriteRawTag(93);
      output.WriteFloat(ViewScale2);
    }
    if (SceneWidth != 0F) {
      output.WriteRawTag(101);
      output.WriteFloat(SceneWidth);
    }
    if (SceneHeight != 0F) {
      output.WriteRawTag(109);
      output.WriteFloat(SceneHeight);
    }
    if (SporeSpeed != 0F) {
      output.WriteRawTag(117);
      output.WriteFloat(SporeSpeed);
    }
    if (DrawRatio1 != 0F) {
      output.WriteRawTag(125);
      output.WriteFloat(DrawRatio1);
    }
    if (DrawRatio2 != 0F) {
      // The varint bytes for tag 133 are (133 & 127) | 128 = 133, and then 133 >> 7 = 1.
      output.WriteRawTag(133, 1);
      output.WriteFloat(DrawRatio2);
    }
    // The counts are written as varints; a negative count is sign-extended to 64 bits and costs
    // ten bytes.
    if (ThornCount != 0) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(ThornCount);
    }
    if (PlayerBallCount != 0) {
      output.WriteRawTag(144, 1);
      output.WriteInt32(PlayerBallCount);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // This must match WriteTo byte for byte: each set float costs one tag byte plus four, so a
    // config with only BallRadius and SceneWidth set measures 10 bytes.
    int size = 0;
    if (BallRadius != 0F) size += 1 + 4;
    if (SporeRadius != 0F) size += 1 + 4;
    if (ThornRadius != 0F) size += 1 + 4;
    if (SpeedV0 != 0F) size += 1 + 4;
    if (SpeedM0 != 0F) size += 1 + 4;
    if (SpeedA != 0F) size += 1 + 4;
    if (SpeedB != 0F) size += 1 + 4;
    if (SpeedC != 0F) size += 1 + 4;
    if (SpeedD != 0F) size += 1 + 4;
    if (ViewScale1 != 0F) size += 1 + 4;
    if (ViewScale2 != 0F) size += 1 + 4;
    if (SceneWidth != 0F) size += 1 + 4;
    if (SceneHeight != 0F) size += 1 + 4;
    if (SporeSpeed != 0F) size += 1 + 4;
    if (DrawRatio1 != 0F) size += 1 + 4;
    // Fields 16 to 18 each need two tag bytes, matching the two-byte tags written in WriteTo.
    if (DrawRatio2 != 0F) size += 2 + 4;
    if (ThornCount != 0) {
      // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 bytes for 128 to 16383,
      // up to 5 bytes for positive values, and 10 bytes for any negative value.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ThornCount);
    }
    if (PlayerBallCount != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(PlayerBallCount);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(game_config other) {
    // A null argument leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only non-zero fields of other overwrite this one, so a merge can never reset a value to
    // zero. For example, with SpeedA at 2 here and 0 in other, SpeedA stays 2. Assign the property
    // directly to clear a field.
    if (other.BallRadius != 0F) BallRadius = other.BallRadius;
    if (other.SporeRadius != 0F) SporeRadius = other.SporeRadius;
    if (other.ThornRadius != 0F) ThornRadius = other.ThornRadius;
    if (other.SpeedV0 != 0F) SpeedV0 = other.SpeedV0;
    if (other.SpeedM0 != 0F) SpeedM0 = other.SpeedM0;
    if (other.SpeedA != 0F) SpeedA = other.SpeedA;
    if (other.SpeedB != 0F) SpeedB = other.SpeedB;
    if (other.SpeedC != 0F) SpeedC = other.SpeedC;
    if (other.SpeedD != 0F) SpeedD = other.SpeedD;
    if (other.ViewScale1 != 0F) ViewScale1 = other.ViewScale1;
    if (other.ViewScale2 != 0F) ViewScale2 = other.ViewScale2;
    if (other.SceneWidth != 0F) SceneWidth = other.SceneWidth;
    if (other.SceneHeight != 0F) SceneHeight = other.SceneHeight;
    if (other.SporeSpeed != 0F) SporeSpeed = other.SporeSpeed;
    if (other.DrawRatio1 != 0F) DrawRatio1 = other.DrawRatio1;
    if (other.DrawRatio2 != 0F) DrawRatio2 = other.DrawRatio2;
    if (other.ThornCount != 0) ThornCount = other.ThornCount;
    if (other.PlayerBallCount != 0) PlayerBallCount = other.PlayerBallCount;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    // length limit. A field that appears twice is simply overwritten, so the last occurrence wins.
    // Unlike MergeFrom(game_config), a zero value read here does replace the current one.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Tags with no case here, including a known field sent with a different wire type, are
          // skipped instead of failing the parse.
          input.SkipLastField();
          break;
        case 13: BallRadius = input.ReadFloat(); break;
        case 21: SporeRadius = input.ReadFloat(); break;
        case 29: ThornRadius = input.ReadFloat(); break;
        case 37: SpeedV0 = input.ReadFloat(); break;
        case 45: SpeedM0 = input.ReadFloat(); break;
        case 53: SpeedA = input.ReadFloat(); break;
        case 61: SpeedB = input.ReadFloat(); break;
        case 69: SpeedC = input.ReadFloat(); break;
        case 77: SpeedD = input.ReadFloat(); break;
        case 85: ViewScale1 = input.ReadFloat(); break;
        case 93: ViewScale2 = input.ReadFloat(); break;
        case 101: SceneWidth = input.ReadFloat(); break;
        case 109: SceneHeight = input.ReadFloat(); break;
        case 117: SporeSpeed = input.ReadFloat(); break;
        case 125: DrawRatio1 = input.ReadFloat(); break;
        // ReadTag returns the decoded varint, so the two bytes 133, 1 arrive as 5 + 1 × 128 = 133,
        // the full tag of field 16.
        case 133: DrawRatio2 = input.ReadFloat(); break;
        case 136: ThornCount = input.ReadInt32(); break;
        case 144: PlayerBallCount = input.ReadInt32(); break;
      }
    }
  }

}

}
