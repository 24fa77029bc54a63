/*
 * Stores a player's flags, counters, levels and strings as a Protocol Buffers message named
 * gdata_info, with a nested qualify_level message for ranking data, and converts both to and from
 * the protobuf binary wire format. Parsing goes through Parser or MergeFrom(CodedInputStream),
 * which reads tags one at a time and routes each to its field. Serialising calls CalculateSize for
 * the byte count and WriteTo for the bytes; both walk the fields in field-number order and skip
 * any field that holds its default value. The copy constructor, Equals, GetHashCode and
 * MergeFrom(gdata_info) each visit the same thirty fields, so a field added to one of them must be
 * added to all of them and to the wire methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {

  #region Messages
  /// <summary>
  ///玩家自己信息
  /// </summary>
  public sealed class gdata_info : pb::IMessage<gdata_info>
      , pb::IMessage
  {
    #region Static members
    /// <summary>
    /// Shared parser whose factory creates a fresh, empty gdata_info for every parse, so parsed
    /// messages never share state with each other or with this static instance.
    /// </summary>
    private static readonly pb::MessageParser<gdata_info> _parser = new pb::MessageParser<gdata_info>(() => new gdata_info());
    /// <summary>
    /// Map codec for field 27. The outer tag 218 is (27 &lt;&lt; 3) | 2, the length-delimited wire
    /// type. Inside each entry, the key uses tag 10 (field 1, length-delimited string) and the
    /// value uses tag 16 (field 2, varint bool).
    /// </summary>
    private static readonly pbc::MapField<string, bool>.Codec _map_accumulateLoginRewardState_codec
        = new pbc::MapField<string, bool>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForBool(16), 218);
    /// <summary>
    /// Codec for the repeated string field 29. Its tag 234 is (29 &lt;&lt; 3) | 2, and every
    /// element is written under its own copy of this tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_ownPurls_codec
        = pb::FieldCodec.ForString(234);
    /// <summary>
    /// Each field number is shifted left three bits and combined with a wire type to form the tag
    /// bytes used in WriteTo and MergeFrom. For example, field 1 as a varint gives (1 &lt;&lt; 3) |
    /// 0 = 8.
    /// </summary>
    public const int InbangupgroupFieldNumber = 1;
    /// <summary>
    /// Int fields default to 0, and a value of 0 is never written to the wire, so an unset field
    /// and an explicit 0 read back the same.
    /// </summary>
    private int inbangupgroup_;
    public const int IsFirstShareFieldNumber = 2;
    /// <summary>
    /// Bool fields default to false and are written only when true.
    /// </summary>
    private bool isFirstShare_;
    public const int UpgradedAfterLevel2FieldNumber = 3;
    private bool upgradedAfterLevel2_;
    public const int HyzdFieldNumber = 4;
    private int hyzd_;
    public const int XrdlbFieldNumber = 5;
    private int xrdlb_;
    public const int HzlbFieldNumber = 6;
    private int hzlb_;
    public const int SqfxFieldNumber = 7;
    private int sqfx_;
    public const int ZjfxFieldNumber = 8;
    private int zjfx_;
    public const int YjpfFieldNumber = 9;
    private int yjpf_;
    public const int HdxpfFieldNumber = 10;
    private int hdxpf_;
    /// <summary>
    /// 是否提醒有对局分享
    /// </summary>
    public const int IsRemindRaceShareFieldNumber = 11;
    private bool isRemindRaceShare_;
    public const int InbangupmatchFieldNumber = 12;
    private bool inbangupmatch_;
    public const int QtqdFieldNumber = 13;
    private int qtqd_;
    public const int IsCanSiginFieldNumber = 14;
    private bool isCanSigin_;
    /// <summary>
    /// 每日双倍chip剩余时间
    /// </summary>
    public const int DoubleChipTimeFieldNumber = 15;
    private int doubleChipTime_;
    /// <summary>
    /// 每日双倍exp剩余时间
    /// </summary>
    public const int DoubleExpTimeFieldNumber = 16;
    private int doubleExpTime_;
    /// <summary>
    /// 是否签到
    /// </summary>
    public const int WeekSignFieldNumber = 17;
    private bool weekSign_;
    public const int IsRewardMyapplistGiftFieldNumber = 18;
    private bool isRewardMyapplistGift_;
    /// <summary>水友赛开放等级</summary>
    public const int TeamOpenLevelFieldNumber = 19;
    private int teamOpenLevel_;
    /// <summary>海选开放等级</summary>
    public const int SurvivalOpenLevelFieldNumber = 20;
    private int survivalOpenLevel_;
    /// <summary>微信客户端版本</summary>
    public const int WxClientVersionFieldNumber = 21;
    /// <summary>
    /// Fields 21, 23, 26, 27 and 29 have no backing field next to their numbers. Their string and
    /// collection backing fields are declared together further down, with non-null initial values.
    /// </summary>
    public const int IsOpenNewSeasonFieldNumber = 22;
    private bool isOpenNewSeason_;
    /// <summary>bp配置名称</summary>
    public const int BpConfigNameFieldNumber = 23;
    public const int QualifyLevelSingleFieldNumber = 24;
    /// <summary>
    /// A message-typed field is null until it is set, parsed or merged. Null means absent, so
    /// unlike the scalar fields it can tell "not sent" apart from "sent with all defaults".
    /// </summary>
    private global::Ball.gdata_info.Types.qualify_level qualifyLevelSingle_;
    public const int QualifyLevelDoubleFieldNumber = 25;
    private global::Ball.gdata_info.Types.qualify_level qualifyLevelDouble_;
    /// <summary>历史最高段位</summary>
    public const int HighestGradeFieldNumber = 26;
    /// <summary>累计登录奖励状态（1.1）</summary>
    public const int AccumulateLoginRewardStateFieldNumber = 27;
    /// <summary>是否新手阶段</summary>
    public const int IsOpenBeginnerTaskFieldNumber = 28;
    private bool isOpenBeginnerTask_;
    /// <summary>拥有的purl</summary>
    public const int OwnPurlsFieldNumber = 29;
    /// <summary>是否有新手指引</summary>
    public const int ShowNewGuideFieldNumber = 30;
    private bool showNewGuide_;
    #endregion

    #region Properties
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<gdata_info> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the message descriptor at index 5 of the file descriptor held by
      // Ball.MessageReflection, so this index must stay in step with the order of message types in
      // that descriptor.
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member returns the same static descriptor, so reflection through an
      // IMessage reference and static access see one object.
      get { return Descriptor; }
    }

    /// <summary>
    /// String fields start as "" and their setters reject null, so the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom never meet a null string.
    /// </summary>
    private string wxClientVersion_ = "";
    private string bpConfigName_ = "";
    private string highestGrade_ = "";
    /// <summary>
    /// The map and list are readonly and exposed without setters: callers change their contents in
    /// place. Only a constructor, such as the copy constructor, can swap in a different instance.
    /// </summary>
    private readonly pbc::MapField<string, bool> accumulateLoginRewardState_ = new pbc::MapField<string, bool>();
    private readonly pbc::RepeatedField<string> ownPurls_ = new pbc::RepeatedField<string>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public gdata_info() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public gdata_info(gdata_info other) : this() {
      inbangupgroup_ = other.inbangupgroup_;
      isFirstShare_ = other.isFirstShare_;
      upgradedAfterLevel2_ = other.upgradedAfterLevel2_;
      hyzd_ = other.hyzd_;
      xrdlb_ = other.xrdlb_;
      hzlb_ = other.hzlb_;
      sqfx_ = other.sqfx_;
      zjfx_ = other.zjfx_;
      yjpf_ = other.yjpf_;
      hdxpf_ = other.hdxpf_;
      isRemindRaceShare_ = other.isRemindRaceShare_;
      inbangupmatch_ = other.inbangupmatch_;
      qtqd_ = other.qtqd_;
      isCanSigin_ = other.isCanSigin_;
      doubleChipTime_ = other.doubleChipTime_;
      doubleExpTime_ = other.doubleExpTime_;
      weekSign_ = other.weekSign_;
      isRewardMyapplistGift_ = other.isRewardMyapplistGift_;
      teamOpenLevel_ = other.teamOpenLevel_;
      survivalOpenLevel_ = other.survivalOpenLevel_;
      wxClientVersion_ = other.wxClientVersion_;
      isOpenNewSeason_ = other.isOpenNewSeason_;
      bpConfigName_ = other.bpConfigName_;
      // The null check keeps an absent nested message absent in the copy instead of creating an
      // empty one, which would then be serialised.
      QualifyLevelSingle = other.qualifyLevelSingle_ != null ? other.QualifyLevelSingle.Clone() : null;
      QualifyLevelDouble = other.qualifyLevelDouble_ != null ? other.QualifyLevelDouble.Clone() : null;
      highestGrade_ = other.highestGrade_;
      // Assigning a readonly field is allowed here because this is a constructor. It replaces the
      // empty map created by the field initialiser with a clone of the other message's map.
      accumulateLoginRewardState_ = other.accumulateLoginRewardState_.Clone();
      isOpenBeginnerTask_ = other.isOpenBeginnerTask_;
      ownPurls_ = other.ownPurls_.Clone();
      showNewGuide_ = other.showNewGuide_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public gdata_info Clone() {
      // Goes through the copy constructor, so Clone gives the same deep copy.
      return new gdata_info(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Inbangupgroup {
      get { return inbangupgroup_; }
      set {
        inbangupgroup_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsFirstShare {
      get { return isFirstShare_; }
      set {
        isFirstShare_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool UpgradedAfterLevel2 {
      get { return upgradedAfterLevel2_; }
      set {
        upgradedAfterLevel2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Hyzd {
      get { return hyzd_; }
      set {
        hyzd_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Xrdlb {
      get { return xrdlb_; }
      set {
        xrdlb_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Hzlb {
      get { return hzlb_; }
      set {
        hzlb_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Sqfx {
      get { return sqfx_; }
      set {
        sqfx_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Zjfx {
      get { return zjfx_; }
      set {
        zjfx_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Yjpf {
      get { return yjpf_; }
      set {
        yjpf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Hdxpf {
      get { return hdxpf_; }
      set {
        hdxpf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsRemindRaceShare {
      get { return isRemindRaceShare_; }
      set {
        isRemindRaceShare_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Inbangupmatch {
      get { return inbangupmatch_; }
      set {
        inbangupmatch_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Qtqd {
      get { return qtqd_; }
      set {
        qtqd_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsCanSigin {
      get { return isCanSigin_; }
      set {
        isCanSigin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DoubleChipTime {
      get { return doubleChipTime_; }
      set {
        doubleChipTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DoubleExpTime {
      get { return doubleExpTime_; }
      set {
        doubleExpTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool WeekSign {
      get { return weekSign_; }
      set {
        weekSign_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsRewardMyapplistGift {
      get { return isRewardMyapplistGift_; }
      set {
        isRewardMyapplistGift_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TeamOpenLevel {
      get { return teamOpenLevel_; }
      set {
        teamOpenLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SurvivalOpenLevel {
      get { return survivalOpenLevel_; }
      set {
        survivalOpenLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string WxClientVersion {
      get { return wxClientVersion_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the field, assign "", which
        // WriteTo then omits.
        wxClientVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsOpenNewSeason {
      get { return isOpenNewSeason_; }
      set {
        isOpenNewSeason_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string BpConfigName {
      get { return bpConfigName_; }
      set {
        // Same null rule as WxClientVersion: null throws, and "" is the cleared state.
        bpConfigName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Ball.gdata_info.Types.qualify_level QualifyLevelSingle {
      get { return qualifyLevelSingle_; }
      set {
        // Unlike the string setters, this accepts null, which clears the nested message so it is
        // no longer written or hashed.
        qualifyLevelSingle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Ball.gdata_info.Types.qualify_level QualifyLevelDouble {
      get { return qualifyLevelDouble_; }
      set {
        qualifyLevelDouble_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string HighestGrade {
      get { return highestGrade_; }
      set {
        // Null throws here too, so "" is the only way to clear this field.
        highestGrade_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<string, bool> AccumulateLoginRewardState {
      // Has no setter. To replace the contents, clear the map and add entries through this
      // property.
      get { return accumulateLoginRewardState_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsOpenBeginnerTask {
      get { return isOpenBeginnerTask_; }
      set {
        isOpenBeginnerTask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> OwnPurls {
      // Has no setter. Replace items by clearing and re-adding through this property.
      get { return ownPurls_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ShowNewGuide {
      get { return showNewGuide_; }
      set {
        showNewGuide_ = value;
      }
    }
    #endregion

    #region Methods
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not a gdata_info, which the typed overload
      // then reports as not equal.
      return Equals(other as gdata_info);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(gdata_info other) {
      // A null argument is never equal. The reference check that follows is a shortcut that skips
      // the field-by-field comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field by value in field-number order and returns false at the first
      // difference.
      if (Inbangupgroup != other.Inbangupgroup) return false;
      if (IsFirstShare != other.IsFirstShare) return false;
      if (UpgradedAfterLevel2 != other.UpgradedAfterLevel2) return false;
      if (Hyzd != other.Hyzd) return false;
      if (Xrdlb != other.Xrdlb) return false;
      if (Hzlb != other.Hzlb) return false;
      if (Sqfx != other.Sqfx) return false;
      if (Zjfx != other.Zjfx) return false;
      if (Yjpf != other.Yjpf) return false;
      if (Hdxpf != other.Hdxpf) return false;
      if (IsRemindRaceShare != other.IsRemindRaceShare) return false;
      if (Inbangupmatch != other.Inbangupmatch) return false;
      if (Qtqd != other.Qtqd) return false;
      if (IsCanSigin != other.IsCanSigin) return false;
      if (DoubleChipTime != other.DoubleChipTime) return false;
      if (DoubleExpTime != other.DoubleExpTime) return false;
      if (WeekSign != other.WeekSign) return false;
      if (IsRewardMyapplistGift != other.IsRewardMyapplistGift) return false;
      if (TeamOpenLevel != other.TeamOpenLevel) return false;
      if (SurvivalOpenLevel != other.SurvivalOpenLevel) return false;
      // The string != operator compares characters ordinally, not by reference.
      if (WxClientVersion != other.WxClientVersion) return false;
      if (IsOpenNewSeason != other.IsOpenNewSeason) return false;
      if (BpConfigName != other.BpConfigName) return false;
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it falls
      // through to qualify_level.Equals, which compares the five fields.
      if (!object.Equals(QualifyLevelSingle, other.QualifyLevelSingle)) return false;
      if (!object.Equals(QualifyLevelDouble, other.QualifyLevelDouble)) return false;
      if (HighestGrade != other.HighestGrade) return false;
      // Map equality compares the key/value contents, not whether both fields refer to the same
      // map instance.
      if (!AccumulateLoginRewardState.Equals(other.AccumulateLoginRewardState)) return false;
      if (IsOpenBeginnerTask != other.IsOpenBeginnerTask) return false;
      // List equality compares the elements one by one and in order, so the same strings in a
      // different order are unequal.
      if(!ownPurls_.Equals(other.ownPurls_)) return false;
      if (ShowNewGuide != other.ShowNewGuide) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Skipping defaults matches
      // WriteTo, and any two messages that Equals reports equal produce the same hash.
      int hash = 1;
      if (Inbangupgroup != 0) hash ^= Inbangupgroup.GetHashCode();
      if (IsFirstShare != false) hash ^= IsFirstShare.GetHashCode();
      if (UpgradedAfterLevel2 != false) hash ^= UpgradedAfterLevel2.GetHashCode();
      if (Hyzd != 0) hash ^= Hyzd.GetHashCode();
      if (Xrdlb != 0) hash ^= Xrdlb.GetHashCode();
      if (Hzlb != 0) hash ^= Hzlb.GetHashCode();
      if (Sqfx != 0) hash ^= Sqfx.GetHashCode();
      if (Zjfx != 0) hash ^= Zjfx.GetHashCode();
      if (Yjpf != 0) hash ^= Yjpf.GetHashCode();
      if (Hdxpf != 0) hash ^= Hdxpf.GetHashCode();
      if (IsRemindRaceShare != false) hash ^= IsRemindRaceShare.GetHashCode();
      if (Inbangupmatch != false) hash ^= Inbangupmatch.GetHashCode();
      if (Qtqd != 0) hash ^= Qtqd.GetHashCode();
      if (IsCanSigin != false) hash ^= IsCanSigin.GetHashCode();
      if (DoubleChipTime != 0) hash ^= DoubleChipTime.GetHashCode();
      if (DoubleExpTime != 0) hash ^= DoubleExpTime.GetHashCode();
      if (WeekSign != false) hash ^= WeekSign.GetHashCode();
      if (IsRewardMyapplistGift != false) hash ^= IsRewardMyapplistGift.GetHashCode();
      if (TeamOpenLevel != 0) hash ^= TeamOpenLevel.GetHashCode();
      if (SurvivalOpenLevel != 0) hash ^= SurvivalOpenLevel.GetHashCode();
      if (WxClientVersion.Length != 0) hash ^= WxClientVersion.GetHashCode();
      if (IsOpenNewSeason != false) hash ^= IsOpenNewSeason.GetHashCode();
      if (BpConfigName.Length != 0) hash ^= BpConfigName.GetHashCode();
      if (qualifyLevelSingle_ != null) hash ^= QualifyLevelSingle.GetHashCode();
      if (qualifyLevelDouble_ != null) hash ^= QualifyLevelDouble.GetHashCode();
      if (HighestGrade.Length != 0) hash ^= HighestGrade.GetHashCode();
      // The map and the list are always folded in, even when empty, because their own hash codes
      // depend on their contents.
      hash ^= AccumulateLoginRewardState.GetHashCode();
      if (IsOpenBeginnerTask != false) hash ^= IsOpenBeginnerTask.GetHashCode();
      hash ^= ownPurls_.GetHashCode();
      if (ShowNewGuide != false) hash ^= ShowNewGuide.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces a JSON rendering of the message for logs and debugging. It is not the binary wire
      // form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each field only when it differs from its default. Tag 8 is field 1 with wire type 0
      // (varint).
      if (Inbangupgroup != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Inbangupgroup);
      }
      if (IsFirstShare != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsFirstShare);
      }
      if (UpgradedAfterLevel2 != false) {
        output.WriteRawTag(24);
        output.WriteBool(UpgradedAfterLevel2);
      }
      if (Hyzd != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Hyzd);
      }
      if (Xrdlb != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Xrdlb);
      }
      if (Hzlb != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Hzlb);
      }
      if (Sqfx != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Sqfx);
      }
      if (Zjfx != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Zjfx);
      }
      if (Yjpf != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Yjpf);
      }
      if (Hdxpf != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Hdxpf);
      }
      if (IsRemindRaceShare != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsRemindRaceShare);
      }
      if (Inbangupmatch != false) {
        output.WriteRawTag(96);
        output.WriteBool(Inbangupmatch);
      }
      if (Qtqd != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Qtqd);
      }
      if (IsCanSigin != false) {
        output.WriteRawTag(112);
        output.WriteBool(IsCanSigin);
      }
      if (DoubleChipTime != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(DoubleChipTime);
      }
      if (DoubleExpTime != 0) {
        // From field 16 on, tags no longer fit in a single varint byte. (16 << 3) | 0 = 128 is
        // encoded as the two bytes 128 and 1, which is why CalculateSize adds 2 for these fields.
        output.WriteRawTag(128, 1);
        output.WriteInt32(DoubleExpTime);
      }
      if (WeekSign != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(WeekSign);
      }
      if (IsRewardMyapplistGift != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(IsRewardMyapplistGift);
      }
      if (TeamOpenLevel != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(TeamOpenLevel);
      }
      if (SurvivalOpenLevel != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(SurvivalOpenLevel);
      }
      if (WxClientVersion.Length != 0) {
        // The tag bytes 170, 1 encode (21 << 3) | 2. WriteString writes a length prefix followed
        // by the UTF-8 bytes.
        output.WriteRawTag(170, 1);
        output.WriteString(WxClientVersion);
      }
      if (IsOpenNewSeason != false) {
        output.WriteRawTag(176, 1);
        output.WriteBool(IsOpenNewSeason);
      }
      if (BpConfigName.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(BpConfigName);
      }
      if (qualifyLevelSingle_ != null) {
        output.WriteRawTag(194, 1);
        // The tag bytes 194, 1 encode (24 << 3) | 2. WriteMessage writes the nested message's size
        // first and then its fields.
        output.WriteMessage(QualifyLevelSingle);
      }
      if (qualifyLevelDouble_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(QualifyLevelDouble);
      }
      if (HighestGrade.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(HighestGrade);
      }
      // Writes one entry per key, each under tag 218. An empty map writes nothing. The call sits
      // between fields 26 and 28 so that output stays in field-number order.
      accumulateLoginRewardState_.WriteTo(output, _map_accumulateLoginRewardState_codec);
      if (IsOpenBeginnerTask != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(IsOpenBeginnerTask);
      }
      // Writes each string as its own tag-234 record. An empty list writes nothing.
      ownPurls_.WriteTo(output, _repeated_ownPurls_codec);
      if (ShowNewGuide != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(ShowNewGuide);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, because callers such as ToByteArray size their
      // buffer from this value. Each branch mirrors a branch in WriteTo.
      int size = 0;
      if (Inbangupgroup != 0) {
        // One tag byte plus the varint size of the value. For example, 300 takes 1 + 2 = 3 bytes,
        // while any negative int32 takes a 10-byte varint, for 11 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Inbangupgroup);
      }
      if (IsFirstShare != false) {
        // A true bool costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (UpgradedAfterLevel2 != false) {
        size += 1 + 1;
      }
      if (Hyzd != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hyzd);
      }
      if (Xrdlb != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Xrdlb);
      }
      if (Hzlb != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hzlb);
      }
      if (Sqfx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sqfx);
      }
      if (Zjfx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Zjfx);
      }
      if (Yjpf != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Yjpf);
      }
      if (Hdxpf != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hdxpf);
      }
      if (IsRemindRaceShare != false) {
        size += 1 + 1;
      }
      if (Inbangupmatch != false) {
        size += 1 + 1;
      }
      if (Qtqd != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Qtqd);
      }
      if (IsCanSigin != false) {
        size += 1 + 1;
      }
      if (DoubleChipTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DoubleChipTime);
      }
      if (DoubleExpTime != 0) {
        // Two tag bytes for field numbers 16 and above, matching the two-byte tags in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DoubleExpTime);
      }
      if (WeekSign != false) {
        size += 2 + 1;
      }
      if (IsRewardMyapplistGift != false) {
        size += 2 + 1;
      }
      if (TeamOpenLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TeamOpenLevel);
      }
      if (SurvivalOpenLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SurvivalOpenLevel);
      }
      if (WxClientVersion.Length != 0) {
        // ComputeStringSize includes the length prefix. For example, "abc" is 1 + 3 = 4 bytes,
        // plus 2 for the tag, giving 6.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(WxClientVersion);
      }
      if (IsOpenNewSeason != false) {
        size += 2 + 1;
      }
      if (BpConfigName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BpConfigName);
      }
      if (qualifyLevelSingle_ != null) {
        // ComputeMessageSize covers the nested message's length prefix and its body.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QualifyLevelSingle);
      }
      if (qualifyLevelDouble_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QualifyLevelDouble);
      }
      if (HighestGrade.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(HighestGrade);
      }
      // The codec accounts for the tag, entry length, key and value of every map entry.
      size += accumulateLoginRewardState_.CalculateSize(_map_accumulateLoginRewardState_codec);
      if (IsOpenBeginnerTask != false) {
        size += 2 + 1;
      }
      // Sums the tag and the length-prefixed bytes of every string in the list.
      size += ownPurls_.CalculateSize(_repeated_ownPurls_codec);
      if (ShowNewGuide != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(gdata_info other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied over. As a result, a merge can never reset a field here
      // back to 0, false or "". Assign the property directly to do that.
      if (other.Inbangupgroup != 0) {
        Inbangupgroup = other.Inbangupgroup;
      }
      if (other.IsFirstShare != false) {
        IsFirstShare = other.IsFirstShare;
      }
      if (other.UpgradedAfterLevel2 != false) {
        UpgradedAfterLevel2 = other.UpgradedAfterLevel2;
      }
      if (other.Hyzd != 0) {
        Hyzd = other.Hyzd;
      }
      if (other.Xrdlb != 0) {
        Xrdlb = other.Xrdlb;
      }
      if (other.Hzlb != 0) {
        Hzlb = other.Hzlb;
      }
      if (other.Sqfx != 0) {
        Sqfx = other.Sqfx;
      }
      if (other.Zjfx != 0) {
        Zjfx = other.Zjfx;
      }
      if (other.Yjpf != 0) {
        Yjpf = other.Yjpf;
      }
      if (other.Hdxpf != 0) {
        Hdxpf = other.Hdxpf;
      }
      if (other.IsRemindRaceShare != false) {
        IsRemindRaceShare = other.IsRemindRaceShare;
      }
      if (other.Inbangupmatch != false) {
        Inbangupmatch = other.Inbangupmatch;
      }
      if (other.Qtqd != 0) {
        Qtqd = other.Qtqd;
      }
      if (other.IsCanSigin != false) {
        IsCanSigin = other.IsCanSigin;
      }
      if (other.DoubleChipTime != 0) {
        DoubleChipTime = other.DoubleChipTime;
      }
      if (other.DoubleExpTime != 0) {
        DoubleExpTime = other.DoubleExpTime;
      }
      if (other.WeekSign != false) {
        WeekSign = other.WeekSign;
      }
      if (other.IsRewardMyapplistGift != false) {
        IsRewardMyapplistGift = other.IsRewardMyapplistGift;
      }
      if (other.TeamOpenLevel != 0) {
        TeamOpenLevel = other.TeamOpenLevel;
      }
      if (other.SurvivalOpenLevel != 0) {
        SurvivalOpenLevel = other.SurvivalOpenLevel;
      }
      if (other.WxClientVersion.Length != 0) {
        WxClientVersion = other.WxClientVersion;
      }
      if (other.IsOpenNewSeason != false) {
        IsOpenNewSeason = other.IsOpenNewSeason;
      }
      if (other.BpConfigName.Length != 0) {
        BpConfigName = other.BpConfigName;
      }
      // A nested message is merged field by field into the existing one, with an empty one created
      // first if needed, rather than being replaced outright.
      if (other.qualifyLevelSingle_ != null) {
        if (qualifyLevelSingle_ == null) {
          qualifyLevelSingle_ = new global::Ball.gdata_info.Types.qualify_level();
        }
        QualifyLevelSingle.MergeFrom(other.QualifyLevelSingle);
      }
      if (other.qualifyLevelDouble_ != null) {
        if (qualifyLevelDouble_ == null) {
          qualifyLevelDouble_ = new global::Ball.gdata_info.Types.qualify_level();
        }
        QualifyLevelDouble.MergeFrom(other.QualifyLevelDouble);
      }
      if (other.HighestGrade.Length != 0) {
        HighestGrade = other.HighestGrade;
      }
      // Adds the other message's entries into this map instead of replacing the whole map the way
      // scalar fields are replaced.
      accumulateLoginRewardState_.Add(other.accumulateLoginRewardState_);
      if (other.IsOpenBeginnerTask != false) {
        IsOpenBeginnerTask = other.IsOpenBeginnerTask;
      }
      // Appends the other message's strings to this list, so merging the same source twice leaves
      // duplicates.
      ownPurls_.Add(other.ownPurls_);
      if (other.ShowNewGuide != false) {
        ShowNewGuide = other.ShowNewGuide;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this message does not know are skipped and dropped, so input carrying extra
          // fields still parses, but those fields are lost on re-serialising.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A scalar that appears more than once is overwritten each time, so the last
            // occurrence wins.
            Inbangupgroup = input.ReadInt32();
            break;
          }
          case 16: {
            IsFirstShare = input.ReadBool();
            break;
          }
          case 24: {
            UpgradedAfterLevel2 = input.ReadBool();
            break;
          }
          case 32: {
            Hyzd = input.ReadInt32();
            break;
          }
          case 40: {
            Xrdlb = input.ReadInt32();
            break;
          }
          case 48: {
            Hzlb = input.ReadInt32();
            break;
          }
          case 56: {
            Sqfx = input.ReadInt32();
            break;
          }
          case 64: {
            Zjfx = input.ReadInt32();
            break;
          }
          case 72: {
            Yjpf = input.ReadInt32();
            break;
          }
          case 80: {
            Hdxpf = input.ReadInt32();
            break;
          }
          case 88: {
            IsRemindRaceShare = input.ReadBool();
            break;
          }
          case 96: {
            Inbangupmatch = input.ReadBool();
            break;
          }
          case 104: {
            Qtqd = input.ReadInt32();
            break;
          }
          case 112: {
            IsCanSigin = input.ReadBool();
            break;
          }
          case 120: {
            DoubleChipTime = input.ReadInt32();
            break;
          }
          // The two bytes 128, 1 are read back as the single tag value 128, meaning field 16 as a
          // varint.
          case 128: {
            DoubleExpTime = input.ReadInt32();
            break;
          }
          case 136: {
            WeekSign = input.ReadBool();
            break;
          }
          case 144: {
            IsRewardMyapplistGift = input.ReadBool();
            break;
          }
          case 152: {
            TeamOpenLevel = input.ReadInt32();
            break;
          }
          case 160: {
            SurvivalOpenLevel = input.ReadInt32();
            break;
          }
          case 170: {
            // Reading the string goes through the property setter, which receives a non-null
            // string from the stream.
            WxClientVersion = input.ReadString();
            break;
          }
          case 176: {
            IsOpenNewSeason = input.ReadBool();
            break;
          }
          case 186: {
            BpConfigName = input.ReadString();
            break;
          }
          case 194: {
            // ReadMessage merges into any instance already present, so repeated occurrences of
            // field 24 are combined rather than replaced.
            if (qualifyLevelSingle_ == null) {
              qualifyLevelSingle_ = new global::Ball.gdata_info.Types.qualify_level();
            }
            input.ReadMessage(qualifyLevelSingle_);
            break;
          }
          case 202: {
            if (qualifyLevelDouble_ == null) {
              qualifyLevelDouble_ = new global::Ball.gdata_info.Types.qualify_level();
            }
            input.ReadMessage(qualifyLevelDouble_);
            break;
          }
          case 210: {
            HighestGrade = input.ReadString();
            break;
          }
          case 218: {
            // Each tag-218 record carries one key/value entry, which is added to the map.
            accumulateLoginRewardState_.AddEntriesFrom(input, _map_accumulateLoginRewardState_codec);
            break;
          }
          case 224: {
            IsOpenBeginnerTask = input.ReadBool();
            break;
          }
          case 234: {
            // Each tag-234 record carries one string, which is appended to the list.
            ownPurls_.AddEntriesFrom(input, _repeated_ownPurls_codec);
            break;
          }
          case 240: {
            ShowNewGuide = input.ReadBool();
            break;
          }
        }
      }
    }

    #endregion

    #region Nested types
    /// <summary>Container for nested types declared in the gdata_info message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// 段位信息
      /// </summary>
      public sealed class qualify_level : pb::IMessage<qualify_level>
          , pb::IMessage
      {
        #region Static members
        /// <summary>
        /// Shared parser for qualify_level. Every parse starts from a new, empty instance.
        /// </summary>
        private static readonly pb::MessageParser<qualify_level> _parser = new pb::MessageParser<qualify_level>(() => new qualify_level());
        /// <summary>Field number for the "level" field.</summary>
        public const int LevelFieldNumber = 1;
        /// <summary>Field number for the "protect_star" field.</summary>
        public const int ProtectStarFieldNumber = 2;
        /// <summary>
        /// The four int fields default to 0 and are omitted from the wire when 0.
        /// </summary>
        private int protectStar_;
        /// <summary>Field number for the "consecutive_wins" field.</summary>
        public const int ConsecutiveWinsFieldNumber = 3;
        private int consecutiveWins_;
        /// <summary>Field number for the "protect_score" field.</summary>
        public const int ProtectScoreFieldNumber = 4;
        private int protectScore_;
        /// <summary>Field number for the "protect_total_score" field.</summary>
        public const int ProtectTotalScoreFieldNumber = 5;
        private int protectTotalScore_;
        #endregion

        #region Properties
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<qualify_level> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is the first nested type of gdata_info's descriptor, so it relies on
          // the order of nested types there.
          get { return global::Ball.gdata_info.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Starts as "" and the setter rejects null, so Level is never null.
        /// </summary>
        private string level_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public qualify_level() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public qualify_level(qualify_level other) : this() {
          // All five fields are a string or ints, so plain assignment already gives an independent
          // copy.
          level_ = other.level_;
          protectStar_ = other.protectStar_;
          consecutiveWins_ = other.consecutiveWins_;
          protectScore_ = other.protectScore_;
          protectTotalScore_ = other.protectTotalScore_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public qualify_level Clone() {
          return new qualify_level(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Level {
          get { return level_; }
          set {
            // Null throws ArgumentNullException. Use "" to clear the level.
            level_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ProtectStar {
          get { return protectStar_; }
          set {
            protectStar_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ConsecutiveWins {
          get { return consecutiveWins_; }
          set {
            consecutiveWins_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ProtectScore {
          get { return protectScore_; }
          set {
            protectScore_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ProtectTotalScore {
          get { return protectTotalScore_; }
          set {
            protectTotalScore_ = value;
          }
        }
        #endregion

        #region Methods
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // Objects of any other type become null and compare unequal.
          return Equals(other as qualify_level);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(qualify_level other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares the five fields by value, stopping at the first mismatch.
          if (Level != other.Level) return false;
          if (ProtectStar != other.ProtectStar) return false;
          if (ConsecutiveWins != other.ConsecutiveWins) return false;
          if (ProtectScore != other.ProtectScore) return false;
          if (ProtectTotalScore != other.ProtectTotalScore) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          // XORs the hashes of the non-default fields onto a starting value of 1, so an
          // all-default instance hashes to 1.
          int hash = 1;
          if (Level.Length != 0) hash ^= Level.GetHashCode();
          if (ProtectStar != 0) hash ^= ProtectStar.GetHashCode();
          if (ConsecutiveWins != 0) hash ^= ConsecutiveWins.GetHashCode();
          if (ProtectScore != 0) hash ^= ProtectScore.GetHashCode();
          if (ProtectTotalScore != 0) hash ^= ProtectTotalScore.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          // JSON text for diagnostics, not the binary encoding.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          // Tag 10 is (1 << 3) | 2, a length-delimited string. The int fields that follow use tags
          // 16, 24, 32 and 40, the varint tags for fields 2 to 5.
          if (Level.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Level);
          }
          if (ProtectStar != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(ProtectStar);
          }
          if (ConsecutiveWins != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(ConsecutiveWins);
          }
          if (ProtectScore != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(ProtectScore);
          }
          if (ProtectTotalScore != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(ProtectTotalScore);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (Level.Length != 0) {
            // One tag byte plus the length-prefixed string size. For example, a 4-byte UTF-8 level
            // costs 1 + 1 + 4 = 6 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Level);
          }
          if (ProtectStar != 0) {
            // One tag byte plus the value's varint size, so 1 costs 2 bytes and a negative value
            // costs 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProtectStar);
          }
          if (ConsecutiveWins != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsecutiveWins);
          }
          if (ProtectScore != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProtectScore);
          }
          if (ProtectTotalScore != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProtectTotalScore);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(qualify_level other) {
          if (other == null) {
            return;
          }
          // Copies only non-default values, so merging cannot clear a field that is already set
          // here.
          if (other.Level.Length != 0) {
            Level = other.Level;
          }
          if (other.ProtectStar != 0) {
            ProtectStar = other.ProtectStar;
          }
          if (other.ConsecutiveWins != 0) {
            ConsecutiveWins = other.ConsecutiveWins;
          }
          if (other.ProtectScore != 0) {
            ProtectScore = other.ProtectScore;
          }
          if (other.ProtectTotalScore != 0) {
            ProtectTotalScore = other.ProtectTotalScore;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads tags until ReadTag returns 0. When this message is nested, the enclosing
          // ReadMessage limits the input to this message's length.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unknown tags are skipped and not kept.
                input.SkipLastField();
                break;
              case 10: {
                // A repeated Level tag overwrites the earlier value, so the last one wins.
                Level = input.ReadString();
                break;
              }
              case 16: {
                ProtectStar = input.ReadInt32();
                break;
              }
              case 24: {
                ConsecutiveWins = input.ReadInt32();
                break;
              }
              case 32: {
                ProtectScore = input.ReadInt32();
                break;
              }
              case 40: {
                ProtectTotalScore = input.ReadInt32();
                break;
              }
            }
          }
        }

        #endregion

      }

    }
    #endregion

  }

  #endregion


}

#endregion Designer generated code
