/*
 * Carries two parts of the reward pass state as protocol buffer messages: the reward-tier flags
 * with their premium price list, and the weekly quest groups. bp_certificate_body pairs a config
 * name with two bool lists and a list of rewarditem prices. bp_week_quests_body holds the current
 * week and two reward counters plus a string-keyed map of week_quest_map, and each week_quest_map
 * holds an UnlockLeftTime and a string-keyed map of week_quest. Serialization descends through
 * these layers, because the map and list codecs hand each value to the nested type's own parser,
 * WriteTo and CalculateSize. Clone copies deeply, while merging from another instance appends list
 * items and adds map entries without copying them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {

  #region Messages
  /// <summary>
  /// The scalar field follows the same zero-skipping rules as the other messages. The three
  /// repeated fields have getters only, so callers change their contents in place instead of
  /// replacing them.
  /// </summary>
  public sealed class bp_certificate_body : pb::IMessage<bp_certificate_body>
  {
    private static readonly pb::MessageParser<bp_certificate_body> _parser = new pb::MessageParser<bp_certificate_body>(() => new bp_certificate_body());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<bp_certificate_body> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is read by its position in the package's message list, so this index has to
      // keep matching that order.
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[152]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int ConfigNameFieldNumber = 1;
    private string configName_ = "";

    public const int BasicStatesFieldNumber = 2;
    /// <summary>
    /// Writes the bools packed. Tag 18 is field 2 with wire type 2 (2 * 8 + 2), so the whole list
    /// goes out as one length-prefixed run of one-byte values: three entries cost 1 tag byte + 1
    /// length byte + 3 = 5 bytes. An empty list writes nothing.
    /// </summary>
    private static readonly pb::FieldCodec<bool> _repeated_basicStates_codec
        = pb::FieldCodec.ForBool(18U);
    private readonly pbc::RepeatedField<bool> basicStates_ = new pbc::RepeatedField<bool>();

    public const int AdcancedStatesFieldNumber = 3;
    /// <summary>
    /// Uses the same packed form for field 3, under tag 26 (3 * 8 + 2).
    /// </summary>
    private static readonly pb::FieldCodec<bool> _repeated_adcancedStates_codec
        = pb::FieldCodec.ForBool(26U);
    private readonly pbc::RepeatedField<bool> adcancedStates_ = new pbc::RepeatedField<bool>();

    public const int HighGradgePassPriceFieldNumber = 4;
    /// <summary>
    /// Each price is written as its own length-delimited rewarditem under tag 34 (4 * 8 + 2), one
    /// tag per element, because message lists are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Ball.rewarditem> _repeated_highGradgePassPrice_codec
        = pb::FieldCodec.ForMessage(34U, global::Ball.rewarditem.Parser);
    private readonly pbc::RepeatedField<global::Ball.rewarditem> highGradgePassPrice_ = new pbc::RepeatedField<global::Ball.rewarditem>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bp_certificate_body() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bp_certificate_body(bp_certificate_body other) : this() {
      configName_ = other.configName_;
      // RepeatedField.Clone also clones each message element, so the copy's rewarditem entries are
      // separate objects; the bool lists are copied by value.
      basicStates_ = other.basicStates_.Clone();
      adcancedStates_ = other.adcancedStates_.Clone();
      highGradgePassPrice_ = other.highGradgePassPrice_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bp_certificate_body Clone() {
      return new bp_certificate_body(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConfigName {
      get { return configName_; }
      set {
        configName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<bool> BasicStates {
      get { return basicStates_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<bool> AdcancedStates {
      get { return adcancedStates_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Ball.rewarditem> HighGradgePassPrice {
      get { return highGradgePassPrice_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as bp_certificate_body);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(bp_certificate_body other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConfigName != other.ConfigName) return false;
      // List equality compares length and then each element in order, so the same flags in a
      // different order make the bodies unequal.
      if(!basicStates_.Equals(other.basicStates_)) return false;
      if(!adcancedStates_.Equals(other.adcancedStates_)) return false;
      if(!highGradgePassPrice_.Equals(other.highGradgePassPrice_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ConfigName.Length != 0) hash ^= ConfigName.GetHashCode();
      // List hashes are always folded in, even for empty lists, because an empty list still has a
      // fixed hash.
      hash ^= basicStates_.GetHashCode();
      hash ^= adcancedStates_.GetHashCode();
      hash ^= highGradgePassPrice_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ConfigName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ConfigName);
      }
      // Each list writes itself through its codec, and an empty list emits nothing. The order of
      // these calls sets the field order on the wire.
      basicStates_.WriteTo(output, _repeated_basicStates_codec);
      adcancedStates_.WriteTo(output, _repeated_adcancedStates_codec);
      highGradgePassPrice_.WriteTo(output, _repeated_highGradgePassPrice_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ConfigName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConfigName);
      }
      size += basicStates_.CalculateSize(_repeated_basicStates_codec);
      size += adcancedStates_.CalculateSize(_repeated_adcancedStates_codec);
      size += highGradgePassPrice_.CalculateSize(_repeated_highGradgePassPrice_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(bp_certificate_body other) {
      // A null source leaves this body unchanged.
      if (other == null) {
        return;
      }
      if (other.ConfigName.Length != 0) {
        ConfigName = other.ConfigName;
      }
      // Appends rather than replaces: merging a body with two basic flags into one with three
      // leaves five. The rewarditem objects are added as the same references, not copies, so later
      // changes to one are seen through both messages.
      basicStates_.Add(other.basicStates_);
      adcancedStates_.Add(other.adcancedStates_);
      highGradgePassPrice_.Add(other.highGradgePassPrice_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Unrecognised tags are skipped and dropped, so they do not survive a parse-and-write
            // round trip.
            input.SkipLastField();
            break;
          case 10: {
            ConfigName = input.ReadString();
            break;
          }
          // Tag 18 is the packed form of field 2 and tag 16 the one-value-per-tag varint form.
          // Both are accepted, so input in either encoding is read, and AddEntriesFrom picks the
          // matching reader from the tag. Values are appended after any already read.
          case 18:
          case 16: {
            basicStates_.AddEntriesFrom(input, _repeated_basicStates_codec);
            break;
          }
          // Accepts the same two encodings for field 3: packed under 26, unpacked under 24.
          case 26:
          case 24: {
            adcancedStates_.AddEntriesFrom(input, _repeated_adcancedStates_codec);
            break;
          }
          case 34: {
            // Each occurrence of tag 34 parses one rewarditem and appends it, so the list keeps
            // the order in which items arrived.
            highGradgePassPrice_.AddEntriesFrom(input, _repeated_highGradgePassPrice_codec);
            break;
          }
        }
      }
    }

  }

  public sealed class bp_week_quests_body : pb::IMessage<bp_week_quests_body>
  {
    private static readonly pb::MessageParser<bp_week_quests_body> _parser = new pb::MessageParser<bp_week_quests_body>(() => new bp_week_quests_body());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<bp_week_quests_body> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[153]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int CurWeekFieldNumber = 1;
    private int curWeek_;

    public const int WeekAccumulatedRewardedFieldNumber = 2;
    private bool weekAccumulatedRewarded_;

    public const int WeeklyRewardCountFieldNumber = 3;
    private int weeklyRewardCount_;

    public const int WeekQuestsFieldNumber = 4;
    /// <summary>
    /// Each map entry is written as a small message under tag 34 (field 4), containing the string
    /// key under tag 10 (field 1) and the week_quest_map value under tag 18 (field 2).
    /// </summary>
    private static readonly pbc::MapField<string, global::Ball.week_quest_map>.Codec _map_weekQuests_codec
        = new pbc::MapField<string, global::Ball.week_quest_map>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Ball.week_quest_map.Parser), 34);
    private readonly pbc::MapField<string, global::Ball.week_quest_map> weekQuests_ = new pbc::MapField<string, global::Ball.week_quest_map>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bp_week_quests_body() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bp_week_quests_body(bp_week_quests_body other) : this() {
      curWeek_ = other.curWeek_;
      weekAccumulatedRewarded_ = other.weekAccumulatedRewarded_;
      weeklyRewardCount_ = other.weeklyRewardCount_;
      // MapField.Clone clones each week_quest_map value, and that clone copies its own quest map
      // in turn, so the copy shares no nested messages with other.
      weekQuests_ = other.weekQuests_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bp_week_quests_body Clone() {
      return new bp_week_quests_body(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurWeek {
      get { return curWeek_; }
      set {
        curWeek_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool WeekAccumulatedRewarded {
      get { return weekAccumulatedRewarded_; }
      set {
        weekAccumulatedRewarded_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeeklyRewardCount {
      get { return weeklyRewardCount_; }
      set {
        weeklyRewardCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::Ball.week_quest_map> WeekQuests {
      get { return weekQuests_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as bp_week_quests_body);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(bp_week_quests_body other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurWeek != other.CurWeek) return false;
      if (WeekAccumulatedRewarded != other.WeekAccumulatedRewarded) return false;
      if (WeeklyRewardCount != other.WeeklyRewardCount) return false;
      // Map equality compares entries by key and value, regardless of insertion order.
      if (!WeekQuests.Equals(other.WeekQuests)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CurWeek != 0) hash ^= CurWeek.GetHashCode();
      if (WeekAccumulatedRewarded != false) hash ^= WeekAccumulatedRewarded.GetHashCode();
      if (WeeklyRewardCount != 0) hash ^= WeeklyRewardCount.GetHashCode();
      // The map's hash does not depend on insertion order, matching the equality above, and it is
      // included even when the map is empty.
      hash ^= WeekQuests.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurWeek != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurWeek);
      }
      // Written only when true, so false and absent read back the same.
      if (WeekAccumulatedRewarded != false) {
        output.WriteRawTag(16);
        output.WriteBool(WeekAccumulatedRewarded);
      }
      if (WeeklyRewardCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(WeeklyRewardCount);
      }
      // Writes one entry message per key, each holding a nested week_quest_map; an empty map emits
      // nothing.
      weekQuests_.WriteTo(output, _map_weekQuests_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurWeek != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurWeek);
      }
      if (WeekAccumulatedRewarded != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (WeeklyRewardCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeeklyRewardCount);
      }
      // For each entry this counts the tag, the length prefix, and the encoded key and value. The
      // value's share comes from week_quest_map.CalculateSize, so a size change in a nested quest
      // shows up here.
      size += weekQuests_.CalculateSize(_map_weekQuests_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(bp_week_quests_body other) {
      if (other == null) {
        return;
      }
      // Only non-default scalars are copied, so a merge cannot reset CurWeek,
      // WeekAccumulatedRewarded or WeeklyRewardCount back to zero or false.
      if (other.CurWeek != 0) {
        CurWeek = other.CurWeek;
      }
      if (other.WeekAccumulatedRewarded != false) {
        WeekAccumulatedRewarded = other.WeekAccumulatedRewarded;
      }
      if (other.WeeklyRewardCount != 0) {
        WeeklyRewardCount = other.WeeklyRewardCount;
      }
      // MapField.Add inserts each entry of other and throws ArgumentException if a key is already
      // present here, so merging two bodies that share a week key fails instead of overwriting.
      // The values are added as the same references, not copies.
      weekQuests_.Add(other.weekQuests_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CurWeek = input.ReadInt32();
            break;
          }
          case 16: {
            WeekAccumulatedRewarded = input.ReadBool();
            break;
          }
          case 24: {
            WeeklyRewardCount = input.ReadInt32();
            break;
          }
          case 34: {
            // Each occurrence of tag 34 carries one key/value entry. If the same key arrives
            // twice, the later entry replaces the earlier one.
            weekQuests_.AddEntriesFrom(input, _map_weekQuests_codec);
            break;
          }
        }
      }
    }

  }

  public sealed class week_quest_map : pb::IMessage<week_quest_map>
  {
    private static readonly pb::MessageParser<week_quest_map> _parser = new pb::MessageParser<week_quest_map>(() => new week_quest_map());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<week_quest_map> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[154]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int UnlockLeftTimeFieldNumber = 1;
    private int unlockLeftTime_;

    public const int QuestsFieldNumber = 2;
    /// <summary>
    /// The map itself is field 2 under tag 18. Inside each entry the key and value use tags 10 and
    /// 18 as well, which does not clash, because those tags apply only within the entry's own
    /// bytes.
    /// </summary>
    private static readonly pbc::MapField<string, global::Ball.week_quest>.Codec _map_quests_codec
        = new pbc::MapField<string, global::Ball.week_quest>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Ball.week_quest.Parser), 18);
    private readonly pbc::MapField<string, global::Ball.week_quest> quests_ = new pbc::MapField<string, global::Ball.week_quest>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public week_quest_map() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public week_quest_map(week_quest_map other) : this() {
      unlockLeftTime_ = other.unlockLeftTime_;
      // Clones the quest map along with each week_quest value, so the copy can be edited without
      // affecting other.
      quests_ = other.quests_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public week_quest_map Clone() {
      return new week_quest_map(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockLeftTime {
      get { return unlockLeftTime_; }
      set {
        unlockLeftTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::Ball.week_quest> Quests {
      get { return quests_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as week_quest_map);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(week_quest_map other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both the integer and the whole quest map must match; map comparison ignores insertion
      // order.
      if (UnlockLeftTime != other.UnlockLeftTime) return false;
      if (!Quests.Equals(other.Quests)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UnlockLeftTime != 0) hash ^= UnlockLeftTime.GetHashCode();
      hash ^= Quests.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UnlockLeftTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UnlockLeftTime);
      }
      // Emits one length-delimited entry per quest key after UnlockLeftTime; an empty map adds no
      // bytes.
      quests_.WriteTo(output, _map_quests_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UnlockLeftTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockLeftTime);
      }
      // Each entry's cost includes its tag, its length prefix, and the encoded key and week_quest
      // value.
      size += quests_.CalculateSize(_map_quests_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(week_quest_map other) {
      if (other == null) {
        return;
      }
      // A zero UnlockLeftTime in other is treated as absent and leaves the current value in place.
      if (other.UnlockLeftTime != 0) {
        UnlockLeftTime = other.UnlockLeftTime;
      }
      // Throws ArgumentException when a quest key already exists in this map; the week_quest
      // values are shared with other, not copied.
      quests_.Add(other.quests_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UnlockLeftTime = input.ReadInt32();
            break;
          }
          // Each tag 18 carries one quest entry. A repeated key replaces the earlier entry instead
          // of being added twice.
          case 18: {
            quests_.AddEntriesFrom(input, _map_quests_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
