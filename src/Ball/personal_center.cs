/*
 * Holds the profile screen reply and converts it to and from the protobuf wire format. It carries
 * a self flag, a total match count, a personal_base sub-message, a repeated list of match_item
 * entries and a personal_property sub-message. The sub-messages stay null until they are set or
 * read. The list always exists and only grows through MergeFrom. WriteTo emits the fields in
 * field-number order and skips false, zero and null values. Parsing creates sub-messages only when
 * needed and merges repeated occurrences into them. Clone deep-copies the sub-messages and the
 * list, so the copy can be edited without touching the original.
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
/// 个人中心
/// </summary>
public sealed partial class personal_center : pb::IMessage<personal_center> {
  /// <summary>
  /// Each parse starts from a new empty instance created by this factory.
  /// </summary>
  private static readonly pb::MessageParser<personal_center> _parser = new pb::MessageParser<personal_center>(() => new personal_center());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<personal_center> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by position in the shared reflection descriptor's message list, so
    // this index must match where the message sits in that list.
    get { return global::Ball.MessageReflection.Descriptor.MessageTypes[79]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public personal_center() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public personal_center(personal_center other) : this() {
    isSelf_ = other.isSelf_;
    totalMatchNum_ = other.totalMatchNum_;
    // Sub-messages are cloned, not shared. A null source stays null.
    BaseInfo = other.baseInfo_ != null ? other.BaseInfo.Clone() : null;
    // RepeatedField.Clone also clones message elements, so the copied list does not share
    // match_item instances with the original.
    matchList_ = other.matchList_.Clone();
    PropertyInfo = other.propertyInfo_ != null ? other.PropertyInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public personal_center Clone() {
    return new personal_center(this);
  }

  /// <summary>Field number for the "isSelf" field.</summary>
  public const int IsSelfFieldNumber = 1;
  private bool isSelf_;
  /// <summary>
  /// 是否自己
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsSelf {
    get { return isSelf_; }
    set {
      isSelf_ = value;
    }
  }

  /// <summary>Field number for the "total_match_num" field.</summary>
  public const int TotalMatchNumFieldNumber = 2;
  private int totalMatchNum_;
  /// <summary>
  /// 累计对局数
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TotalMatchNum {
    get { return totalMatchNum_; }
    set {
      totalMatchNum_ = value;
    }
  }

  /// <summary>Field number for the "base_info" field.</summary>
  public const int BaseInfoFieldNumber = 3;
  private global::Ball.personal_base baseInfo_;
  /// <summary>
  /// 基础信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Ball.personal_base BaseInfo {
    get { return baseInfo_; }
    set {
      // The setter accepts null, which removes the sub-message so it is left out of WriteTo and
      // CalculateSize.
      baseInfo_ = value;
    }
  }

  /// <summary>Field number for the "match_list" field.</summary>
  public const int MatchListFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 with wire type 2. The codec writes each element as its own tagged,
  /// length-prefixed record and reads elements back with match_item.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Ball.match_item> _repeated_matchList_codec
      = pb::FieldCodec.ForMessage(34, global::Ball.match_item.Parser);
  /// <summary>
  /// The field is readonly and has no setter, so callers change the list's contents in place and
  /// the list is never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::Ball.match_item> matchList_ = new pbc::RepeatedField<global::Ball.match_item>();
  /// <summary>
  /// 对局列表
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Ball.match_item> MatchList {
    get { return matchList_; }
  }

  /// <summary>Field number for the "property_info" field.</summary>
  public const int PropertyInfoFieldNumber = 5;
  private global::Ball.personal_property propertyInfo_;
  /// <summary>
  /// 对局收益统计
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Ball.personal_property PropertyInfo {
    get { return propertyInfo_; }
    set {
      propertyInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as personal_center);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(personal_center other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IsSelf != other.IsSelf) return false;
    if (TotalMatchNum != other.TotalMatchNum) return false;
    // object.Equals handles null on either side: two nulls are equal, and a single null is
    // unequal.
    if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
    // List equality compares elements pairwise in order, so the same matches in a different order
    // make the messages unequal.
    if (!matchList_.Equals(other.matchList_)) return false;
    if (!object.Equals(PropertyInfo, other.PropertyInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (IsSelf != false) hash ^= IsSelf.GetHashCode();
    if (TotalMatchNum != 0) hash ^= TotalMatchNum.GetHashCode();
    if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
    // The list's hash is always mixed in, even when the list is empty.
    hash ^= matchList_.GetHashCode();
    if (propertyInfo_ != null) hash ^= PropertyInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (IsSelf != false) {
      // Tags 8 and 16 are varint fields 1 and 2. Tags 26 and 42 are length-delimited fields 3 and
      // 5.
      output.WriteRawTag(8);
      output.WriteBool(IsSelf);
    }
    if (TotalMatchNum != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(TotalMatchNum);
    }
    if (baseInfo_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(BaseInfo);
    }
    // Each match is written with its own tag 34, between fields 3 and 5, which keeps field-number
    // order. An empty list writes nothing.
    matchList_.WriteTo(output, _repeated_matchList_codec);
    if (propertyInfo_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(PropertyInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (IsSelf != false) {
      // One byte for the tag plus one byte for the bool's varint.
      size += 1 + 1;
    }
    if (TotalMatchNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalMatchNum);
    }
    if (baseInfo_ != null) {
      // The computed size includes the length prefix, so a BaseInfo whose own size is 10 adds 1 +
      // 1 + 10 = 12 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
    }
    size += matchList_.CalculateSize(_repeated_matchList_codec);
    if (propertyInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PropertyInfo);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(personal_center other) {
    if (other == null) {
      return;
    }
    // False and zero in other cannot clear values already held here.
    if (other.IsSelf != false) {
      IsSelf = other.IsSelf;
    }
    if (other.TotalMatchNum != 0) {
      TotalMatchNum = other.TotalMatchNum;
    }
    if (other.baseInfo_ != null) {
      // An existing sub-message is merged field by field instead of being replaced. A new one is
      // created only when none exists yet.
      if (baseInfo_ == null) {
        baseInfo_ = new global::Ball.personal_base();
      }
      BaseInfo.MergeFrom(other.BaseInfo);
    }
    // Entries from other are appended after the existing ones. Merging the same reply twice
    // therefore doubles the list.
    matchList_.Add(other.matchList_);
    if (other.propertyInfo_ != null) {
      if (propertyInfo_ == null) {
        propertyInfo_ = new global::Ball.personal_property();
      }
      PropertyInfo.MergeFrom(other.PropertyInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not kept, so they are lost if the message is written out
          // again.
          input.SkipLastField();
          break;
        case 8: {
          IsSelf = input.ReadBool();
          break;
        }
        case 16: {
          TotalMatchNum = input.ReadInt32();
          break;
        }
        case 26: {
          // A repeated field 3 is merged into the same instance instead of replacing it, so later
          // occurrences only overwrite the fields they contain.
          if (baseInfo_ == null) {
            baseInfo_ = new global::Ball.personal_base();
          }
          input.ReadMessage(baseInfo_);
          break;
        }
        case 34: {
          // Each occurrence of tag 34 appends one match_item. The list is never cleared here, so
          // parsing into a used instance adds to its old entries.
          matchList_.AddEntriesFrom(input, _repeated_matchList_codec);
          break;
        }
        case 42: {
          if (propertyInfo_ == null) {
            propertyInfo_ = new global::Ball.personal_property();
          }
          input.ReadMessage(propertyInfo_);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
