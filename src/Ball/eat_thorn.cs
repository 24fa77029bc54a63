/*
 * Carries one spore-eating event: the eater's uid, the spore's id, the eater's ball, a list of
 * balls and the eaten spore's weight. It converts the event to and from the protobuf wire format.
 * Parser creates a blank instance and fills it through MergeFrom(CodedInputStream). WriteTo and
 * CalculateSize must agree byte for byte, and both skip default values such as zero, null and an
 * empty list. Equals and GetHashCode skip the same defaults, so the messages they treat as equal
 * always hash alike. Clone gives a copy that shares no ball objects with the source.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {

  /// <summary>
  ///吃孢子
  /// </summary>
  public sealed class eat_thorn : pb::IMessage<eat_thorn>
      , pb::IMessage
      , pb::IDeepCloneable<eat_thorn>
  {
    /// <summary>
    /// One parser is shared by all callers; its factory returns a blank eat_thorn, so every parsed
    /// message starts from defaults before the wire data is merged in.
    /// </summary>
    private static readonly pb::MessageParser<eat_thorn> _parser = new pb::MessageParser<eat_thorn>(() => new eat_thorn());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<eat_thorn> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 60 of the message list in MessageReflection's file descriptor; JsonFormatter
      // reads field names from it, so ToString depends on this index.
      get { return global::Ball.MessageReflection.Descriptor.MessageTypes[60]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public eat_thorn() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public eat_thorn(eat_thorn other) : this() {
      uid_ = other.uid_;
      thornId_ = other.thornId_;
      // Clones the nested ball so the copy never shares it with the source; a null ball stays
      // null.
      Ball = other.ball_ != null ? other.Ball.Clone() : null;
      // Gives the copy its own list, so adding or removing balls on one message leaves the other
      // unchanged.
      balls_ = other.balls_.Clone();
      thornWeight_ = other.thornWeight_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public eat_thorn Clone() {
      return new eat_thorn(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, so an unset Uid and a Uid of 0 are the same on the wire and in
    /// Equals.
    /// </summary>
    private int uid_;
    /// <summary>
    ///自己的uid
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "thornId" field.</summary>
    public const int ThornIdFieldNumber = 2;
    private int thornId_;
    /// <summary>
    ///要吃的孢子ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ThornId {
      get { return thornId_; }
      set {
        thornId_ = value;
      }
    }

    /// <summary>Field number for the "ball" field.</summary>
    public const int BallFieldNumber = 3;
    /// <summary>
    /// Null means absent and is skipped when writing; a non-null but empty ball_info is still
    /// written as tag 26 with length 0, two bytes in all.
    /// </summary>
    private global::Ball.ball_info ball_;
    /// <summary>
    ///自己的球
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ball.ball_info Ball {
      get { return ball_; }
      set {
        ball_ = value;
      }
    }

    /// <summary>Field number for the "balls" field.</summary>
    public const int BallsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 shifted left three bits, plus wire type 2 (length-delimited); writing,
    /// sizing and reading all use this codec, so they agree.
    /// </summary>
    private static readonly pb::FieldCodec<global::Ball.ball_info> _repeated_balls_codec
        = pb::FieldCodec.ForMessage(34, global::Ball.ball_info.Parser);
    /// <summary>
    /// Read-only with no setter: callers change the list in place, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Ball.ball_info> balls_ = new pbc::RepeatedField<global::Ball.ball_info>();
    /// <summary>
    ///球集合
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Ball.ball_info> Balls {
      get { return balls_; }
    }

    /// <summary>Field number for the "thornWeight" field.</summary>
    public const int ThornWeightFieldNumber = 5;
    private float thornWeight_;
    /// <summary>
    ///被吃的孢子的权重
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ThornWeight {
      get { return thornWeight_; }
      set {
        thornWeight_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as eat_thorn);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(eat_thorn other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (ThornId != other.ThornId) return false;
      // object.Equals treats two null balls as equal, but a null ball and an empty one as
      // different.
      if (!object.Equals(Ball, other.Ball)) return false;
      if(!balls_.Equals(other.balls_)) return false;
      if (ThornWeight != other.ThornWeight) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so messages that differ only in unset
      // fields hash alike; balls_ is always mixed in, even when empty.
      int hash = 1;
      if (Uid != 0) hash ^= Uid.GetHashCode();
      if (ThornId != 0) hash ^= ThornId.GetHashCode();
      if (ball_ != null) hash ^= Ball.GetHashCode();
      hash ^= balls_.GetHashCode();
      if (ThornWeight != 0F) hash ^= ThornWeight.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field number and only when non-default; for example, Uid
      // 300 gives byte 8, then the two-byte varint for 300.
      if (Uid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Uid);
      }
      if (ThornId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ThornId);
      }
      if (ball_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Ball);
      }
      // Writes one tag-34 record per ball; an empty list writes nothing.
      balls_.WriteTo(output, _repeated_balls_codec);
      if (ThornWeight != 0F) {
        // Tag 45 is field 5 with wire type 5 (fixed 32-bit), so the float always takes four bytes.
        output.WriteRawTag(45);
        output.WriteFloat(ThornWeight);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must total exactly what WriteTo emits; every key is one byte because all field numbers are
      // below 16. Example: Uid 300, ThornId 7, weight 2.5 gives (1+2)+(1+1)+(1+4) = 10.
      int size = 0;
      if (Uid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Uid);
      }
      if (ThornId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ThornId);
      }
      if (ball_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ball);
      }
      size += balls_.CalculateSize(_repeated_balls_codec);
      if (ThornWeight != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(eat_thorn other) {
      if (other == null) {
        return;
      }
      // Zero values in other are not copied, so a merge can never reset a field to 0.
      if (other.Uid != 0) {
        Uid = other.Uid;
      }
      if (other.ThornId != 0) {
        ThornId = other.ThornId;
      }
      if (other.ball_ != null) {
        // Merges into the existing ball field by field instead of replacing it, so fields that
        // other leaves unset keep their current values.
        if (ball_ == null) {
          ball_ = new global::Ball.ball_info();
        }
        Ball.MergeFrom(other.Ball);
      }
      // Appends other's balls after this message's balls; duplicates are kept.
      balls_.Add(other.balls_);
      if (other.ThornWeight != 0F) {
        ThornWeight = other.ThornWeight;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped, so input that carries extra fields still parses, and
            // those fields are dropped.
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadInt32();
            break;
          }
          case 16: {
            ThornId = input.ReadInt32();
            break;
          }
          case 26: {
            // A repeated field 3 merges into the same ball_info rather than replacing it.
            if (ball_ == null) {
              ball_ = new global::Ball.ball_info();
            }
            input.ReadMessage(ball_);
            break;
          }
          case 34: {
            // Each tag-34 record adds one more ball to the list.
            balls_.AddEntriesFrom(input, _repeated_balls_codec);
            break;
          }
          case 45: {
            ThornWeight = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
