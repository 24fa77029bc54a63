/*
 * Holds the reward pass's season header as a protocol buffer message and converts it to and from
 * the wire format. Each of the seven scalar fields has a backing field, a property and a fixed
 * tag. WriteTo and CalculateSize must visit the same fields under the same zero-skipping rules, or
 * the computed size will not match the bytes written. Parser and MergeFrom(CodedInputStream) fill
 * fields in the order their tags arrive, while MergeFrom(bphead) copies only the other instance's
 * non-default fields. Clone goes through the copy constructor, and equality and hashing cover all
 * seven fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {

  #region Messages
  public sealed class bphead : pb::IMessage<bphead>
  {
    /// <summary>
    /// One parser is shared by all callers; its factory creates an empty bphead, which MergeFrom
    /// then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<bphead> _parser = new pb::MessageParser<bphead>(() => new bphead());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<bphead> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by its position in the package's message list, so this index
      // must keep matching the order of messages there; reflection and the JSON formatting in
      // ToString depend on it.
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[151]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Field numbers are wire identifiers. Changing one breaks exchange with any peer that still
    /// uses the old number.
    /// </summary>
    public const int SeasonFieldNumber = 1;
    private int season_;

    public const int PassLevelFieldNumber = 2;
    private int passLevel_;

    public const int SeasonTimeFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string and the setter refuses null, so the methods below can read
    /// SeasonTime.Length without a null check.
    /// </summary>
    private string seasonTime_ = "";

    public const int ScoreFieldNumber = 4;
    private int score_;

    public const int UpgradeTotalScoreFieldNumber = 5;
    private int upgradeTotalScore_;

    public const int DailyRewardStateFieldNumber = 6;
    private int dailyRewardState_;

    public const int HighGradgePassLockFieldNumber = 7;
    private bool highGradgePassLock_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bphead() {
    }

    /// <summary>
    /// Copies every field value. All of them are ints, a bool or an immutable string, so the copy
    /// shares nothing mutable with other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bphead(bphead other) : this() {
      season_ = other.season_;
      passLevel_ = other.passLevel_;
      seasonTime_ = other.seasonTime_;
      score_ = other.score_;
      upgradeTotalScore_ = other.upgradeTotalScore_;
      dailyRewardState_ = other.dailyRewardState_;
      highGradgePassLock_ = other.highGradgePassLock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bphead Clone() {
      return new bphead(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Season {
      get { return season_; }
      set {
        season_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PassLevel {
      get { return passLevel_; }
      set {
        passLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SeasonTime {
      get { return seasonTime_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule for
        // this field.
        seasonTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UpgradeTotalScore {
      get { return upgradeTotalScore_; }
      set {
        upgradeTotalScore_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyRewardState {
      get { return dailyRewardState_; }
      set {
        dailyRewardState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HighGradgePassLock {
      get { return highGradgePassLock_; }
      set {
        highGradgePassLock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as bphead);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(bphead other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Season != other.Season) return false;
      if (PassLevel != other.PassLevel) return false;
      if (SeasonTime != other.SeasonTime) return false;
      if (Score != other.Score) return false;
      if (UpgradeTotalScore != other.UpgradeTotalScore) return false;
      if (DailyRewardState != other.DailyRewardState) return false;
      if (HighGradgePassLock != other.HighGradgePassLock) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so equal messages hash
      // equally. Fields can cancel out, though: Season = 3 with PassLevel = 3 gives 1 ^ 3 ^ 3 = 1,
      // the same hash as an empty header.
      int hash = 1;
      if (Season != 0) hash ^= Season.GetHashCode();
      if (PassLevel != 0) hash ^= PassLevel.GetHashCode();
      if (SeasonTime.Length != 0) hash ^= SeasonTime.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (UpgradeTotalScore != 0) hash ^= UpgradeTotalScore.GetHashCode();
      if (DailyRewardState != 0) hash ^= DailyRewardState.GetHashCode();
      if (HighGradgePassLock != false) hash ^= HighGradgePassLock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only fields that differ from their default (0, empty or false), so the receiver
    /// cannot tell a default value from an absent one. Each tag is the field number times 8 plus
    /// the wire type: PassLevel is field 2 as a varint, giving 2 * 8 + 0 = 16, and SeasonTime is
    /// field 3 length-delimited, giving 3 * 8 + 2 = 26.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Season != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Season);
      }
      if (PassLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PassLevel);
      }
      if (SeasonTime.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SeasonTime);
      }
      if (Score != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Score);
      }
      if (UpgradeTotalScore != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(UpgradeTotalScore);
      }
      if (DailyRewardState != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DailyRewardState);
      }
      if (HighGradgePassLock != false) {
        output.WriteRawTag(56);
        output.WriteBool(HighGradgePassLock);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field, counting one tag byte plus the encoded value. Season = 150
      // costs 1 + 2 = 3 bytes, because 150 needs two varint bytes. SeasonTime "abc" costs 1 + 1
      // length byte + 3 = 5 bytes. A negative int32 always takes 10 bytes.
      int size = 0;
      if (Season != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Season);
      }
      if (PassLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PassLevel);
      }
      if (SeasonTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SeasonTime);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (UpgradeTotalScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpgradeTotalScore);
      }
      if (DailyRewardState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyRewardState);
      }
      if (HighGradgePassLock != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(bphead other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can never reset a field to 0, empty or
      // false; assign the property directly for that.
      if (other.Season != 0) {
        Season = other.Season;
      }
      if (other.PassLevel != 0) {
        PassLevel = other.PassLevel;
      }
      if (other.SeasonTime.Length != 0) {
        SeasonTime = other.SeasonTime;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.UpgradeTotalScore != 0) {
        UpgradeTotalScore = other.UpgradeTotalScore;
      }
      if (other.DailyRewardState != 0) {
        DailyRewardState = other.DailyRewardState;
      }
      if (other.HighGradgePassLock != false) {
        HighGradgePassLock = other.HighGradgePassLock;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop. Fields are assigned as
      // they arrive, so when a tag repeats, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Unrecognised tags are skipped and not stored, so they are lost if this message is
            // written out again.
            input.SkipLastField();
            break;
          case 8: {
            Season = input.ReadInt32();
            break;
          }
          case 16: {
            PassLevel = input.ReadInt32();
            break;
          }
          case 26: {
            SeasonTime = input.ReadString();
            break;
          }
          case 32: {
            Score = input.ReadInt32();
            break;
          }
          case 40: {
            UpgradeTotalScore = input.ReadInt32();
            break;
          }
          case 48: {
            DailyRewardState = input.ReadInt32();
            break;
          }
          case 56: {
            HighGradgePassLock = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
