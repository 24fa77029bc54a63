/*
 * Two message classes hold a beginner task entry and a growth-path level entry, each with scalar
 * fields plus a list of reward item messages. Values are set through properties, sized by
 * CalculateSize and turned into bytes by WriteTo, and rebuilt by a parser whose factory makes an
 * empty instance that MergeFrom then fills tag by tag. Any field left at zero, false or empty text
 * is kept off the wire, and reading it back yields that same default, so an unset field and a
 * default field look the same. Clone and MergeFrom(other) copy or combine instances in memory
 * without going through bytes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {
#region Messages
public sealed partial class beginner_task_info : pb::IMessage<beginner_task_info>
{
  /// <summary>
  /// Shared parser whose factory gives every parse a fresh empty instance, so no state carries over
  /// between parses.
  /// </summary>
  private static readonly pb::MessageParser<beginner_task_info> _parser = new pb::MessageParser<beginner_task_info>(() => new beginner_task_info());
  /// <summary>
  /// Codec for the reward list: 74 is field 9 with wire type 2 (9 * 8 + 2), the length-delimited
  /// form in which each reward item is written and read back.
  /// </summary>
  private static readonly pb::FieldCodec<global::Ball.rewarditem> _repeated_rewarditem_codec
      = pb::FieldCodec.ForMessage(74U, global::Ball.rewarditem.Parser);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<beginner_task_info> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The type is looked up by its position in the generated file descriptor, so this index has to
    // match the message order that descriptor lists.
    get { return global::Ball.MessageReflection.Descriptor.MessageTypes[181]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public beginner_task_info() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public beginner_task_info(beginner_task_info other) : this() {
    // Scalars and strings are copied as they are; strings are immutable in C#, so sharing them
    // between copies has no effect on either.
    day_ = other.day_;
    index_ = other.index_;
    countdown_ = other.countdown_;
    lock_ = other.lock_;
    current_ = other.current_;
    total_ = other.total_;
    desc_ = other.desc_;
    taskid_ = other.taskid_;
    // The reward list is cloned rather than shared, so adding or removing items on the copy leaves
    // the source's list unchanged.
    rewarditem_ = other.rewarditem_.Clone();
    title_ = other.title_;
    taskCount_ = other.taskCount_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public beginner_task_info Clone() {
    return new beginner_task_info(this);
  }

  /// <summary>
  /// 天数
  /// </summary>
  public const int DayFieldNumber = 1;
  private int day_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Day {
    get { return day_; }
    set {
      day_ = value;
    }
  }

  /// <summary>
  /// 第几个任务
  /// </summary>
  public const int IndexFieldNumber = 2;
  private int index_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  /// <summary>
  /// 距离结束倒计时
  /// </summary>
  public const int CountdownFieldNumber = 3;
  private int countdown_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Countdown {
    get { return countdown_; }
    set {
      countdown_ = value;
    }
  }

  /// <summary>
  /// 前置条件是否解锁
  /// </summary>
  public const int LockFieldNumber = 4;
  private bool lock_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Lock {
    get { return lock_; }
    set {
      lock_ = value;
    }
  }

  /// <summary>
  /// 任务进度
  /// </summary>
  public const int CurrentFieldNumber = 5;
  private int current_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Current {
    get { return current_; }
    set {
      current_ = value;
    }
  }

  /// <summary>
  /// 任务总数
  /// </summary>
  public const int TotalFieldNumber = 6;
  private int total_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Total {
    get { return total_; }
    set {
      total_ = value;
    }
  }

  /// <summary>
  /// 描述
  /// </summary>
  public const int DescFieldNumber = 7;
  private string desc_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Desc {
    get { return desc_; }
    set {
      // A null value throws here, so desc_ is never null and the Length checks in hashing, writing
      // and merging can use it directly; an empty string is the unset value.
      desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// 任务id
  /// </summary>
  public const int TaskidFieldNumber = 8;
  private int taskid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Taskid {
    get { return taskid_; }
    set {
      taskid_ = value;
    }
  }

  public const int RewarditemFieldNumber = 9;
  /// <summary>
  /// The list is readonly with a get-only property: callers change its contents with Add, Remove or
  /// Clear but cannot swap in another list. The copy constructor can still assign it because it
  /// runs during construction.
  /// </summary>
  private readonly pbc::RepeatedField<global::Ball.rewarditem> rewarditem_ = new pbc::RepeatedField<global::Ball.rewarditem>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Ball.rewarditem> Rewarditem {
    get { return rewarditem_; }
  }

  /// <summary>
  /// 标题
  /// </summary>
  public const int TitleFieldNumber = 10;
  private string title_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Title {
    get { return title_; }
    set {
      // Same null check as Desc, keeping title_ non-null for the Length checks below.
      title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// 任务总个数
  /// </summary>
  public const int TaskCountFieldNumber = 11;
  private int taskCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TaskCount {
    get { return taskCount_; }
    set {
      taskCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as beginner_task_info);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(beginner_task_info other) {
    // Null never equals an instance, and the reference check skips the field-by-field comparison
    // when an object is compared with itself.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Day != other.Day) return false;
    if (Index != other.Index) return false;
    if (Countdown != other.Countdown) return false;
    if (Lock != other.Lock) return false;
    if (Current != other.Current) return false;
    if (Total != other.Total) return false;
    // C# string inequality compares content by ordinal value, not by reference.
    if (Desc != other.Desc) return false;
    if (Taskid != other.Taskid) return false;
    // RepeatedField equality checks the count and then each item in order, so the same rewards in
    // a different order make the messages unequal.
    if(!rewarditem_.Equals(other.rewarditem_)) return false;
    if (Title != other.Title) return false;
    if (TaskCount != other.TaskCount) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the fields that are not at their default, the same fields
    // Equals would find different, so equal instances always produce equal hashes.
    int hash = 1;
    if (Day != 0) hash ^= Day.GetHashCode();
    if (Index != 0) hash ^= Index.GetHashCode();
    if (Countdown != 0) hash ^= Countdown.GetHashCode();
    if (Lock != false) hash ^= Lock.GetHashCode();
    if (Current != 0) hash ^= Current.GetHashCode();
    if (Total != 0) hash ^= Total.GetHashCode();
    if (Desc.Length != 0) hash ^= Desc.GetHashCode();
    if (Taskid != 0) hash ^= Taskid.GetHashCode();
    hash ^= rewarditem_.GetHashCode();
    if (Title.Length != 0) hash ^= Title.GetHashCode();
    if (TaskCount != 0) hash ^= TaskCount.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Builds diagnostic JSON text for logs and debugging; it is not the wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A field is written only when it is not its default, as a one-byte tag and then the value;
    // tag 8 is field 1 with wire type 0 (1 * 8 + 0), a varint.
    if (Day != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Day);
    }
    if (Index != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Index);
    }
    if (Countdown != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Countdown);
    }
    // Tag 32 is 4 * 8 + 0; a true bool goes out as the single varint byte 1.
    if (Lock != false) {
      output.WriteRawTag(32);
      output.WriteBool(Lock);
    }
    if (Current != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Current);
    }
    if (Total != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Total);
    }
    // Tag 58 is 7 * 8 + 2, a length-delimited string written as its UTF-8 byte count followed by
    // the bytes.
    if (Desc.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(Desc);
    }
    if (Taskid != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(Taskid);
    }
    // Writes one tagged entry per reward item through the codec, and nothing at all when the list
    // is empty.
    rewarditem_.WriteTo(output, _repeated_rewarditem_codec);
    if (Title.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(Title);
    }
    // Tag 88 is 11 * 8 + 0; field 11 is still below 16, so its tag fits in one byte.
    if (TaskCount != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(TaskCount);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The result must match exactly what WriteTo emits, with the same default skips, because the
    // protobuf library uses this size for buffers and for the length prefix of nested messages.
    // Each tag counts as one byte because every field number here is below 16.
    int size = 0;
    if (Day != 0) {
      // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 for 128 to 16383, and 10
      // for any negative value because negatives are sign-extended to 64 bits. For example, Day =
      // 200 costs 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
    }
    if (Index != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
    }
    if (Countdown != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Countdown);
    }
    if (Lock != false) {
      // One tag byte plus one byte for the true value.
      size += 1 + 1;
    }
    if (Current != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Current);
    }
    if (Total != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Total);
    }
    if (Desc.Length != 0) {
      // ComputeStringSize includes the length prefix, so "abc" costs 1 tag + 1 length + 3 bytes =
      // 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
    }
    if (Taskid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Taskid);
    }
    size += rewarditem_.CalculateSize(_repeated_rewarditem_codec);
    if (Title.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
    }
    if (TaskCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskCount);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(beginner_task_info other) {
    // Merging null does nothing and raises no error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can never reset a field to 0, false or empty;
    // merging Day = 0 onto Day = 5 keeps 5.
    if (other.Day != 0) {
      Day = other.Day;
    }
    if (other.Index != 0) {
      Index = other.Index;
    }
    if (other.Countdown != 0) {
      Countdown = other.Countdown;
    }
    if (other.Lock != false) {
      Lock = other.Lock;
    }
    if (other.Current != 0) {
      Current = other.Current;
    }
    if (other.Total != 0) {
      Total = other.Total;
    }
    if (other.Desc.Length != 0) {
      Desc = other.Desc;
    }
    if (other.Taskid != 0) {
      Taskid = other.Taskid;
    }
    // Rewards are appended, not replaced: merging a source with two items into one with three
    // leaves five.
    rewarditem_.Add(other.rewarditem_);
    if (other.Title.Length != 0) {
      Title = other.Title;
    }
    if (other.TaskCount != 0) {
      TaskCount = other.TaskCount;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
    // than once keeps its last value, because each case simply assigns.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are skipped and their data is not kept, so those fields are absent
          // if this instance is written out again.
          input.SkipLastField();
          break;
        case 8: {
          Day = input.ReadInt32();
          break;
        }
        case 16: {
          Index = input.ReadInt32();
          break;
        }
        case 24: {
          Countdown = input.ReadInt32();
          break;
        }
        case 32: {
          Lock = input.ReadBool();
          break;
        }
        case 40: {
          Current = input.ReadInt32();
          break;
        }
        case 48: {
          Total = input.ReadInt32();
          break;
        }
        case 58: {
          Desc = input.ReadString();
          break;
        }
        case 64: {
          Taskid = input.ReadInt32();
          break;
        }
        case 74: {
          // Each tag-74 entry parses one reward item and appends it. The list is not cleared
          // first, so reading into an instance that already has rewards adds to them.
          rewarditem_.AddEntriesFrom(input, _repeated_rewarditem_codec);
          break;
        }
        case 82: {
          Title = input.ReadString();
          break;
        }
        case 88: {
          TaskCount = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 成长之路
/// </summary>
public sealed partial class grow_info : pb::IMessage<grow_info>
{
  private static readonly pb::MessageParser<grow_info> _parser = new pb::MessageParser<grow_info>(() => new grow_info());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<grow_info> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up in the same descriptor list as the task message, so this index also has to match
    // that list's order.
    get { return global::Ball.MessageReflection.Descriptor.MessageTypes[182]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public grow_info() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public grow_info(grow_info other) : this() {
    level_ = other.level_;
    rewarded_ = other.rewarded_;
    // As in the task message, the copy gets its own reward list, so later changes to either list
    // do not affect the other.
    rewarditem_ = other.rewarditem_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public grow_info Clone() {
    return new grow_info(this);
  }

  public const int LevelFieldNumber = 1;
  private int level_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  public const int RewardedFieldNumber = 2;
  private bool rewarded_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Rewarded {
    get { return rewarded_; }
    set {
      rewarded_ = value;
    }
  }

  public const int RewarditemFieldNumber = 3;
  /// <summary>
  /// 26 is field 3 with wire type 2 (3 * 8 + 2). This codec is separate from the task message's
  /// because the reward list sits at a different field number here.
  /// </summary>
  private static readonly pb::FieldCodec<global::Ball.rewarditem> _repeated_rewarditem_codec
      = pb::FieldCodec.ForMessage(26U, global::Ball.rewarditem.Parser);
  private readonly pbc::RepeatedField<global::Ball.rewarditem> rewarditem_ = new pbc::RepeatedField<global::Ball.rewarditem>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Ball.rewarditem> Rewarditem {
    get { return rewarditem_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as grow_info);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(grow_info other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Level != other.Level) return false;
    if (Rewarded != other.Rewarded) return false;
    // The comparison is order-sensitive: the same reward items in a different order count as
    // unequal.
    if(!rewarditem_.Equals(other.rewarditem_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Same scheme as the task message: only non-default fields are mixed in, so the hash agrees
    // with Equals.
    int hash = 1;
    if (Level != 0) hash ^= Level.GetHashCode();
    if (Rewarded != false) hash ^= Rewarded.GetHashCode();
    hash ^= rewarditem_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Level != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Level);
    }
    // Tag 16 is 2 * 8 + 0; a false value is never written.
    if (Rewarded != false) {
      output.WriteRawTag(16);
      output.WriteBool(Rewarded);
    }
    // An empty list writes nothing, so a level with no rewards costs only its scalar fields.
    rewarditem_.WriteTo(output, _repeated_rewarditem_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Mirrors WriteTo field for field. Level = 5, Rewarded = true and no rewards gives (1 + 1) +
    // (1 + 1) = 4 bytes.
    int size = 0;
    if (Level != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
    }
    if (Rewarded != false) {
      size += 1 + 1;
    }
    size += rewarditem_.CalculateSize(_repeated_rewarditem_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(grow_info other) {
    if (other == null) {
      return;
    }
    // Because only non-default values are copied, a merge cannot turn Rewarded from true back to
    // false.
    if (other.Level != 0) {
      Level = other.Level;
    }
    if (other.Rewarded != false) {
      Rewarded = other.Rewarded;
    }
    // Incoming rewards are added after the existing ones, keeping both sets.
    rewarditem_.Add(other.rewarditem_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop runs until ReadTag returns 0 at the end of the input; unknown tags fall to the
    // default case and are skipped.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Level = input.ReadInt32();
          break;
        }
        case 16: {
          Rewarded = input.ReadBool();
          break;
        }
        case 26: {
          // Each tag-26 entry appends one parsed reward item without clearing the list first, so
          // repeated reads accumulate.
          rewarditem_.AddEntriesFrom(input, _repeated_rewarditem_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
