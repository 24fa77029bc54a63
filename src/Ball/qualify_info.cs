/*
 * Holds a record of nine int32 counters and four nested messages, and converts it to and from the
 * Protocol Buffers binary wire format using the Google.Protobuf runtime. The nested messages are
 * two qualify_level values (two strings and an int) and two protect_score values (three ints).
 * Reading goes through Parser or MergeFrom(CodedInputStream): it switches on each wire tag and
 * creates a nested message only when that message first appears. Writing goes through
 * CalculateSize and WriteTo, which visit fields in the same ascending field-number order and skip
 * fields holding their default. Zero ints, empty strings and null nested messages count as unset
 * in hashing, merging and serialization alike.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {
#region Messages
public sealed partial class qualify_info : pb::IMessage<qualify_info> {
  /// <summary>
  /// Shared parser whose factory builds an empty qualify_info for MergeFrom to fill, so every
  /// parsed message starts with all fields at their defaults.
  /// </summary>
  private static readonly pb::MessageParser<qualify_info> _parser = new pb::MessageParser<qualify_info>(() => new qualify_info());

  #region Fields
  /// <summary>
  /// Each field number, combined with its wire type, forms the tag byte used in WriteTo and
  /// MergeFrom. For example, field 1 as a length-delimited message gives (1 &lt;&lt; 3) | 2 = 10.
  /// </summary>
  public const int LevelInfo1FieldNumber = 1;
  /// <summary>
  /// Null means the field is absent. It becomes non-null only through the setter, the copy
  /// constructor or one of the MergeFrom overloads.
  /// </summary>
  private global::Ball.qualify_info.Types.qualify_level levelInfo1_;

  public const int IdleScoreFieldNumber = 2;
  private int idleScore_;

  public const int RankScoreFieldNumber = 3;
  private int rankScore_;

  public const int WinScoreFieldNumber = 4;
  private int winScore_;

  public const int LoseScoreFieldNumber = 5;
  private int loseScore_;

  public const int KillScoreFieldNumber = 6;
  private int killScore_;

  public const int TotalScoreFieldNumber = 7;
  private int totalScore_;

  public const int LoseTipsFieldNumber = 8;
  private int loseTips_;

  public const int ConsecutiveWinsFieldNumber = 9;
  private int consecutiveWins_;

  public const int ScoreOldFieldNumber = 10;
  /// <summary>
  /// scoreOld_ and scoreNew_ share the protect_score type and are told apart on the wire only by
  /// field numbers 10 and 11.
  /// </summary>
  private global::Ball.qualify_info.Types.protect_score scoreOld_;

  public const int ScoreNewFieldNumber = 11;
  private global::Ball.qualify_info.Types.protect_score scoreNew_;

  public const int LevelInfo2FieldNumber = 12;
  private global::Ball.qualify_info.Types.qualify_level levelInfo2_;
  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<qualify_info> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up the schema descriptor by its position in the file-level message table, so this
    // index must stay aligned with that table's order.
    get { return global::Ball.MessageReflection.Descriptor.MessageTypes[68]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public qualify_info() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public qualify_info(qualify_info other) : this() {
    // Deep copy: each nested message is cloned rather than shared, so later edits to the copy do
    // not reach the source. A null nested field stays null.
    LevelInfo1 = other.levelInfo1_ != null ? other.LevelInfo1.Clone() : null;
    idleScore_ = other.idleScore_;
    rankScore_ = other.rankScore_;
    winScore_ = other.winScore_;
    loseScore_ = other.loseScore_;
    killScore_ = other.killScore_;
    totalScore_ = other.totalScore_;
    loseTips_ = other.loseTips_;
    consecutiveWins_ = other.consecutiveWins_;
    ScoreOld = other.scoreOld_ != null ? other.ScoreOld.Clone() : null;
    ScoreNew = other.scoreNew_ != null ? other.ScoreNew.Clone() : null;
    LevelInfo2 = other.levelInfo2_ != null ? other.LevelInfo2.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public qualify_info Clone() {
    // Delegates to the copy constructor, so nested messages are cloned as well.
    return new qualify_info(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Ball.qualify_info.Types.qualify_level LevelInfo1 {
    get { return levelInfo1_; }
    set {
      levelInfo1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int IdleScore {
    get { return idleScore_; }
    set {
      idleScore_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RankScore {
    get { return rankScore_; }
    set {
      rankScore_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int WinScore {
    get { return winScore_; }
    set {
      winScore_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LoseScore {
    get { return loseScore_; }
    set {
      loseScore_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int KillScore {
    get { return killScore_; }
    set {
      killScore_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TotalScore {
    get { return totalScore_; }
    set {
      totalScore_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LoseTips {
    get { return loseTips_; }
    set {
      loseTips_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ConsecutiveWins {
    get { return consecutiveWins_; }
    set {
      consecutiveWins_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Ball.qualify_info.Types.protect_score ScoreOld {
    get { return scoreOld_; }
    set {
      scoreOld_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Ball.qualify_info.Types.protect_score ScoreNew {
    get { return scoreNew_; }
    set {
      scoreNew_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Ball.qualify_info.Types.qualify_level LevelInfo2 {
    get { return levelInfo2_; }
    set {
      levelInfo2_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Any argument that is not a qualify_info becomes null through the as cast, and so compares
    // unequal.
    return Equals(other as qualify_info);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(qualify_info other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals returns true when both sides are null and otherwise defers to the nested
    // message's field-by-field Equals. A null field and an empty nested message therefore compare
    // unequal.
    if (!object.Equals(LevelInfo1, other.LevelInfo1)) return false;
    if (IdleScore != other.IdleScore) return false;
    if (RankScore != other.RankScore) return false;
    if (WinScore != other.WinScore) return false;
    if (LoseScore != other.LoseScore) return false;
    if (KillScore != other.KillScore) return false;
    if (TotalScore != other.TotalScore) return false;
    if (LoseTips != other.LoseTips) return false;
    if (ConsecutiveWins != other.ConsecutiveWins) return false;
    if (!object.Equals(ScoreOld, other.ScoreOld)) return false;
    if (!object.Equals(ScoreNew, other.ScoreNew)) return false;
    if (!object.Equals(LevelInfo2, other.LevelInfo2)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so equal messages hash equally. Because XOR
    // cancels repeats, equal values in two fields cancel out: WinScore = LoseScore = 5 hashes the
    // same as both being zero.
    int hash = 1;
    if (levelInfo1_ != null) hash ^= LevelInfo1.GetHashCode();
    if (IdleScore != 0) hash ^= IdleScore.GetHashCode();
    if (RankScore != 0) hash ^= RankScore.GetHashCode();
    if (WinScore != 0) hash ^= WinScore.GetHashCode();
    if (LoseScore != 0) hash ^= LoseScore.GetHashCode();
    if (KillScore != 0) hash ^= KillScore.GetHashCode();
    if (TotalScore != 0) hash ^= TotalScore.GetHashCode();
    if (LoseTips != 0) hash ^= LoseTips.GetHashCode();
    if (ConsecutiveWins != 0) hash ^= ConsecutiveWins.GetHashCode();
    if (scoreOld_ != null) hash ^= ScoreOld.GetHashCode();
    if (scoreNew_ != null) hash ^= ScoreNew.GetHashCode();
    if (levelInfo2_ != null) hash ^= LevelInfo2.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a JSON rendering meant for logs and debugging, not for round-tripping.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes fields in ascending field-number order, each as a one-byte tag followed by its
    // payload. An all-default message writes zero bytes, and any caller that reserves space must
    // get exactly CalculateSize bytes.
    if (levelInfo1_ != null) {
      output.WriteRawTag(10);
      // WriteMessage puts the nested message's length before its bytes, which is how ReadMessage
      // in MergeFrom knows where it ends.
      output.WriteMessage(LevelInfo1);
    }
    if (IdleScore != 0) {
      // 16 is field 2 with varint wire type 0. The following int fields step by 8: 24, 32 and so
      // on up to 72 for field 9.
      output.WriteRawTag(16);
      // A negative int32 is sign-extended as a varint and so takes ten bytes on the wire.
      output.WriteInt32(IdleScore);
    }
    if (RankScore != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(RankScore);
    }
    if (WinScore != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(WinScore);
    }
    if (LoseScore != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(LoseScore);
    }
    if (KillScore != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(KillScore);
    }
    if (TotalScore != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(TotalScore);
    }
    if (LoseTips != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(LoseTips);
    }
    if (ConsecutiveWins != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(ConsecutiveWins);
    }
    if (scoreOld_ != null) {
      // 82 = (10 << 3) | 2 and 90 = (11 << 3) | 2 mark the two protect_score fields, and 98 = (12
      // << 3) | 2 marks LevelInfo2.
      output.WriteRawTag(82);
      output.WriteMessage(ScoreOld);
    }
    if (scoreNew_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(ScoreNew);
    }
    if (levelInfo2_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(LevelInfo2);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Mirrors WriteTo field for field. The constant 1 is the tag size, which holds because every
    // field number here is at most 15, so each tag fits in one varint byte.
    int size = 0;
    if (levelInfo1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LevelInfo1);
    }
    if (IdleScore != 0) {
      // Example: IdleScore = 300 adds 1 + 2 = 3 bytes, since 300 needs two varint bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(IdleScore);
    }
    if (RankScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankScore);
    }
    if (WinScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinScore);
    }
    if (LoseScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoseScore);
    }
    if (KillScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(KillScore);
    }
    if (TotalScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalScore);
    }
    if (LoseTips != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoseTips);
    }
    if (ConsecutiveWins != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsecutiveWins);
    }
    if (scoreOld_ != null) {
      // ComputeMessageSize includes the nested message's length prefix, matching what WriteMessage
      // emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScoreOld);
    }
    if (scoreNew_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScoreNew);
    }
    if (levelInfo2_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LevelInfo2);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(qualify_info other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    if (other.levelInfo1_ != null) {
      // A missing nested target is created first, then merged recursively, so existing nested
      // values are combined field by field, not replaced.
      if (levelInfo1_ == null) {
        levelInfo1_ = new global::Ball.qualify_info.Types.qualify_level();
      }
      LevelInfo1.MergeFrom(other.LevelInfo1);
    }
    // Only non-zero source values overwrite, so this merge can never reset a field to zero.
    // Merging IdleScore 0 into a target holding 7 leaves 7.
    if (other.IdleScore != 0) {
      IdleScore = other.IdleScore;
    }
    if (other.RankScore != 0) {
      RankScore = other.RankScore;
    }
    if (other.WinScore != 0) {
      WinScore = other.WinScore;
    }
    if (other.LoseScore != 0) {
      LoseScore = other.LoseScore;
    }
    if (other.KillScore != 0) {
      KillScore = other.KillScore;
    }
    if (other.TotalScore != 0) {
      TotalScore = other.TotalScore;
    }
    if (other.LoseTips != 0) {
      LoseTips = other.LoseTips;
    }
    if (other.ConsecutiveWins != 0) {
      ConsecutiveWins = other.ConsecutiveWins;
    }
    if (other.scoreOld_ != null) {
      if (scoreOld_ == null) {
        scoreOld_ = new global::Ball.qualify_info.Types.protect_score();
      }
      ScoreOld.MergeFrom(other.ScoreOld);
    }
    if (other.scoreNew_ != null) {
      if (scoreNew_ == null) {
        scoreNew_ = new global::Ball.qualify_info.Types.protect_score();
      }
      ScoreNew.MergeFrom(other.ScoreNew);
    }
    if (other.levelInfo2_ != null) {
      if (levelInfo2_ == null) {
        levelInfo2_ = new global::Ball.qualify_info.Types.qualify_level();
      }
      LevelInfo2.MergeFrom(other.LevelInfo2);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, or at the end of the current length-limited region
    // when reached through ReadMessage, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognized tags are skipped and discarded, and the class keeps no store for them, so
          // WriteTo will not reproduce them. A known field number arriving with another wire type
          // lands here too, since the cases match whole tags.
          input.SkipLastField();
          break;
        case 10: {
          // An existing nested instance is reused, so a repeated field 1 merges into the earlier
          // value instead of replacing it.
          if (levelInfo1_ == null) {
            levelInfo1_ = new global::Ball.qualify_info.Types.qualify_level();
          }
          input.ReadMessage(levelInfo1_);
          break;
        }
        case 16: {
          // For scalar fields a later occurrence overwrites an earlier one. A zero read here is
          // stored, unlike in MergeFrom(qualify_info).
          IdleScore = input.ReadInt32();
          break;
        }
        case 24: {
          RankScore = input.ReadInt32();
          break;
        }
        case 32: {
          WinScore = input.ReadInt32();
          break;
        }
        case 40: {
          LoseScore = input.ReadInt32();
          break;
        }
        case 48: {
          KillScore = input.ReadInt32();
          break;
        }
        case 56: {
          TotalScore = input.ReadInt32();
          break;
        }
        case 64: {
          LoseTips = input.ReadInt32();
          break;
        }
        case 72: {
          ConsecutiveWins = input.ReadInt32();
          break;
        }
        case 82: {
          if (scoreOld_ == null) {
            scoreOld_ = new global::Ball.qualify_info.Types.protect_score();
          }
          input.ReadMessage(scoreOld_);
          break;
        }
        case 90: {
          if (scoreNew_ == null) {
            scoreNew_ = new global::Ball.qualify_info.Types.protect_score();
          }
          input.ReadMessage(scoreNew_);
          break;
        }
        case 98: {
          if (levelInfo2_ == null) {
            levelInfo2_ = new global::Ball.qualify_info.Types.qualify_level();
          }
          input.ReadMessage(levelInfo2_);
          break;
        }
      }
    }
  }

  #region Nested types
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public sealed partial class qualify_level : pb::IMessage<qualify_level> {
      /// <summary>
      /// Shared parser building empty qualify_level instances for MergeFrom to fill.
      /// </summary>
      private static readonly pb::MessageParser<qualify_level> _parser = new pb::MessageParser<qualify_level>(() => new qualify_level());

      #region Fields
      /// <summary>
      /// Fields 1 and 2 are strings (wire type 2) and field 3 is an int32 (wire type 0).
      /// </summary>
      public const int Level1FieldNumber = 1;
      /// <summary>
      /// Strings start empty rather than null, and the setters reject null. The Length checks in
      /// GetHashCode, WriteTo, CalculateSize and MergeFrom therefore never see null.
      /// </summary>
      private string level1_ = "";

      public const int Level2FieldNumber = 2;
      private string level2_ = "";

      public const int OpFieldNumber = 3;
      private int op_;
      #endregion

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<qualify_level> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Position 0 among the parent's nested descriptors; protect_score uses position 1.
        get { return global::Ball.qualify_info.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public qualify_level() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public qualify_level(qualify_level other) : this() {
        // Strings are immutable, so sharing the reference is already a full copy.
        level1_ = other.level1_;
        level2_ = other.level2_;
        op_ = other.op_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public qualify_level Clone() {
        return new qualify_level(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Level1 {
        get { return level1_; }
        set {
          // CheckNotNull throws ArgumentNullException for null; assign "" to clear the field.
          level1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Level2 {
        get { return level2_; }
        set {
          level2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Op {
        get { return op_; }
        set {
          op_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as qualify_level);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(qualify_level other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // String inequality compares contents ordinally, not references.
        if (Level1 != other.Level1) return false;
        if (Level2 != other.Level2) return false;
        if (Op != other.Op) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // An empty string is skipped here just as in WriteTo, keeping the hash consistent with ""
        // meaning unset.
        if (Level1.Length != 0) hash ^= Level1.GetHashCode();
        if (Level2.Length != 0) hash ^= Level2.GetHashCode();
        if (Op != 0) hash ^= Op.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        if (Level1.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(Level1);
        }
        if (Level2.Length != 0) {
          // 18 = (2 << 3) | 2, a length-delimited string. Op follows with 24 = (3 << 3) | 0.
          output.WriteRawTag(18);
          output.WriteString(Level2);
        }
        if (Op != 0) {
          output.WriteRawTag(24);
          output.WriteInt32(Op);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (Level1.Length != 0) {
          // ComputeStringSize counts the UTF-8 bytes plus their length prefix. "abc" gives 1 + 3 =
          // 4, so 5 bytes with the tag.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Level1);
        }
        if (Level2.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Level2);
        }
        if (Op != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Op);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(qualify_level other) {
        if (other == null) {
          return;
        }
        // Only non-empty strings and non-zero Op overwrite, so merging never clears a value
        // already set.
        if (other.Level1.Length != 0) {
          Level1 = other.Level1;
        }
        if (other.Level2.Length != 0) {
          Level2 = other.Level2;
        }
        if (other.Op != 0) {
          Op = other.Op;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 10: {
              // ReadString decodes UTF-8, and a later occurrence of the same field replaces the
              // earlier string.
              Level1 = input.ReadString();
              break;
            }
            case 18: {
              Level2 = input.ReadString();
              break;
            }
            case 24: {
              Op = input.ReadInt32();
              break;
            }
          }
        }
      }

    }

    public sealed partial class protect_score : pb::IMessage<protect_score> {
      /// <summary>
      /// Shared parser building empty protect_score instances for MergeFrom to fill.
      /// </summary>
      private static readonly pb::MessageParser<protect_score> _parser = new pb::MessageParser<protect_score>(() => new protect_score());

      #region Fields
      /// <summary>
      /// All three fields are int32 varints numbered 1 to 3, so their tags are 8, 16 and 24.
      /// </summary>
      public const int CurrentFieldNumber = 1;
      private int current_;

      public const int TotalFieldNumber = 2;
      private int total_;

      public const int ProtectFieldNumber = 3;
      private int protect_;
      #endregion

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<protect_score> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Position 1 among the parent's nested descriptors, after qualify_level.
        get { return global::Ball.qualify_info.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public protect_score() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public protect_score(protect_score other) : this() {
        // Copying the three ints is a complete copy, since this message has no reference fields.
        current_ = other.current_;
        total_ = other.total_;
        protect_ = other.protect_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public protect_score Clone() {
        return new protect_score(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Current {
        get { return current_; }
        set {
          current_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Total {
        get { return total_; }
        set {
          total_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Protect {
        get { return protect_; }
        set {
          protect_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as protect_score);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(protect_score other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Plain field-by-field int comparison, so a never-set field equals one set to zero.
        if (Current != other.Current) return false;
        if (Total != other.Total) return false;
        if (Protect != other.Protect) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // Equal values in two fields cancel under XOR: Current = Total = 3 with Protect 0 hashes
        // to 1, like an empty message.
        if (Current != 0) hash ^= Current.GetHashCode();
        if (Total != 0) hash ^= Total.GetHashCode();
        if (Protect != 0) hash ^= Protect.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        if (Current != 0) {
          // 8 = (1 << 3) | 0 tags Current as field 1 with the varint wire type.
          output.WriteRawTag(8);
          output.WriteInt32(Current);
        }
        if (Total != 0) {
          output.WriteRawTag(16);
          output.WriteInt32(Total);
        }
        if (Protect != 0) {
          output.WriteRawTag(24);
          output.WriteInt32(Protect);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (Current != 0) {
          // Example: Current = 1 adds 1 + 1 = 2 bytes, while Current = -1 adds 1 + 10 = 11 bytes
          // because of sign extension.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Current);
        }
        if (Total != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Total);
        }
        if (Protect != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Protect);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(protect_score other) {
        if (other == null) {
          return;
        }
        // Only non-zero source values overwrite; a zero in the source leaves the target unchanged.
        if (other.Current != 0) {
          Current = other.Current;
        }
        if (other.Total != 0) {
          Total = other.Total;
        }
        if (other.Protect != 0) {
          Protect = other.Protect;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Reads until ReadTag returns 0, which happens at the end of this message's length-limited
        // region when it is nested.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unknown tags are skipped and not kept, so they are lost if this message is written
              // back out.
              input.SkipLastField();
              break;
            case 8: {
              // A repeated Current on the wire keeps the last value read.
              Current = input.ReadInt32();
              break;
            }
            case 16: {
              Total = input.ReadInt32();
              break;
            }
            case 24: {
              Protect = input.ReadInt32();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion
}
