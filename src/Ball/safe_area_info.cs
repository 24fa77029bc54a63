/*
 * Describes the shrinking safe zone with two protobuf messages. safe_area is a rectangle given by
 * four floats: Cx, Cy, Width and Height. safe_area_info pairs a starting rectangle Src with an
 * ending rectangle Dst and adds two float durations. The nested rectangles travel as
 * length-delimited sub-messages, so writing, sizing, merging and parsing each delegate to
 * safe_area's own methods. A null Src or Dst means the rectangle is absent: WriteTo and
 * CalculateSize skip it, while merging and parsing create it on demand.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Ball {

/// <summary>
/// The four floats follow the same zero-as-unset rules as game_config's fields; when a safe_area is
/// nested in safe_area_info, its bytes sit behind a length prefix.
/// </summary>
public sealed class safe_area : pb::IMessage<safe_area> {
  private static readonly pb::MessageParser<safe_area> _parser = new pb::MessageParser<safe_area>(() => new safe_area());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<safe_area> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return MessageReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public safe_area() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public safe_area(safe_area other) : this() {
    // A plain field copy; all four fields are floats, so the copy is independent of the source.
    cx_ = other.cx_;
    cy_ = other.cy_;
    width_ = other.width_;
    height_ = other.height_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public safe_area Clone() {
    return new safe_area(this);
  }

  /// <summary>
  /// The tags here are 13, 21, 29 and 37, which is (n &lt;&lt; 3) | 5 for fields 1 to 4.
  /// game_config uses the same numbers for its first four fields, which is harmless because a tag
  /// only has meaning within its own message.
  /// </summary>
  public const int CxFieldNumber = 1;
  private float cx_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Cx {
    get { return cx_; }
    set { cx_ = value; }
  }

  public const int CyFieldNumber = 2;
  private float cy_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Cy {
    get { return cy_; }
    set { cy_ = value; }
  }

  public const int WidthFieldNumber = 3;
  private float width_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Width {
    get { return width_; }
    set { width_ = value; }
  }

  public const int HeightFieldNumber = 4;
  private float height_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Height {
    get { return height_; }
    set { height_ = value; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as safe_area);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(safe_area other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The first differing float ends the comparison, and -0F counts as equal to 0F.
    if (Cx != other.Cx) return false;
    if (Cy != other.Cy) return false;
    if (Width != other.Width) return false;
    if (Height != other.Height) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Cx != 0F) hash ^= Cx.GetHashCode();
    if (Cy != 0F) hash ^= Cy.GetHashCode();
    if (Width != 0F) hash ^= Width.GetHashCode();
    if (Height != 0F) hash ^= Height.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // An all-zero rectangle writes nothing, but a safe_area_info holding it still writes the
    // field's tag and a zero length.
    if (Cx != 0F) {
      output.WriteRawTag(13);
      output.WriteFloat(Cx);
    }
    if (Cy != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(Cy);
    }
    if (Width != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(Width);
    }
    if (Height != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(Height);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // The size is at most 4 × 5 = 20 bytes, so a full rectangle's length prefix inside
    // safe_area_info always fits in one byte.
    if (Cx != 0F) size += 1 + 4;
    if (Cy != 0F) size += 1 + 4;
    if (Width != 0F) size += 1 + 4;
    if (Height != 0F) size += 1 + 4;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(safe_area other) {
    if (other == null) {
      return;
    }
    // As in game_config, zero fields in other keep the current values.
    if (other.Cx != 0F) Cx = other.Cx;
    if (other.Cy != 0F) Cy = other.Cy;
    if (other.Width != 0F) Width = other.Width;
    if (other.Height != 0F) Height = other.Height;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          input.SkipLastField();
          break;
        case 13: Cx = input.ReadFloat(); break;
        case 21: Cy = input.ReadFloat(); break;
        case 29: Width = input.ReadFloat(); break;
        // A zero read from the wire does overwrite the current value, unlike the message merge
        // above.
        case 37: Height = input.ReadFloat(); break;
      }
    }
  }

}

/// <summary>
/// Src and Dst are reference fields that may be null; DurationRun and DurationLed are floats with
/// proto3 zero handling.
/// </summary>
public sealed class safe_area_info : pb::IMessage<safe_area_info> {
  private static readonly pb::MessageParser<safe_area_info> _parser = new pb::MessageParser<safe_area_info>(() => new safe_area_info());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<safe_area_info> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return MessageReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public safe_area_info() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public safe_area_info(safe_area_info other) : this() {
    // Clones the nested rectangles so the copy can be changed without touching the source; a null
    // Src or Dst stays null.
    Src = other.src_ != null ? other.Src.Clone() : null;
    Dst = other.dst_ != null ? other.Dst.Clone() : null;
    durationRun_ = other.durationRun_;
    durationLed_ = other.durationLed_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public safe_area_info Clone() {
    return new safe_area_info(this);
  }

  public const int SrcFieldNumber = 1;
  private safe_area src_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public safe_area Src {
    get { return src_; }
    set { src_ = value; }
  }

  public const int DstFieldNumber = 2;
  private safe_area dst_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public safe_area Dst {
    get { return dst_; }
    set { dst_ = value; }
  }

  public const int DurationRunFieldNumber = 3;
  private float durationRun_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float DurationRun {
    get { return durationRun_; }
    set { durationRun_ = value; }
  }

  public const int DurationLedFieldNumber = 4;
  private float durationLed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float DurationLed {
    get { return durationLed_; }
    set { durationLed_ = value; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as safe_area_info);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(safe_area_info other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a single null as unequal, and otherwise calls
    // safe_area.Equals, so rectangles compare by value. A null Src differs from an all-zero Src,
    // and the two also encode differently: nothing versus a tag and a zero length.
    if (!object.Equals(Src, other.Src)) return false;
    if (!object.Equals(Dst, other.Dst)) return false;
    if (DurationRun != other.DurationRun) return false;
    if (DurationLed != other.DurationLed) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Nested messages join the hash only when present, mirroring the null handling in Equals.
    if (src_ != null) hash ^= Src.GetHashCode();
    if (dst_ != null) hash ^= Dst.GetHashCode();
    if (DurationRun != 0F) hash ^= DurationRun.GetHashCode();
    if (DurationLed != 0F) hash ^= DurationLed.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (src_ != null) {
      // Tag 10 is (1 << 3) | 2, the length-delimited wire type, and WriteMessage puts the nested
      // size before the nested bytes. Tag 18 does the same for field 2.
      output.WriteRawTag(10);
      output.WriteMessage(Src);
    }
    if (dst_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Dst);
    }
    if (DurationRun != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(DurationRun);
    }
    if (DurationLed != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(DurationLed);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (src_ != null) {
      // A present rectangle costs 1 tag byte plus ComputeMessageSize, which includes the length
      // prefix. For example, a Src with all four floats set gives 1 + 1 + 20 = 22 bytes, and an
      // all-zero Src gives 1 + 1 + 0 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Src);
    }
    if (dst_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dst);
    }
    if (DurationRun != 0F) size += 1 + 4;
    if (DurationLed != 0F) size += 1 + 4;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(safe_area_info other) {
    if (other == null) {
      return;
    }
    // Nested fields are merged recursively rather than replaced. A missing local rectangle is
    // first created empty, and then only other's non-zero floats are copied into it. For example,
    // a local Src of (1, 2, 3, 4) merged with another Src of (0, 0, 5, 0) becomes (1, 2, 5, 4).
    if (other.src_ != null) {
      if (src_ == null) {
        src_ = new safe_area();
      }
      Src.MergeFrom(other.Src);
    }
    if (other.dst_ != null) {
      if (dst_ == null) {
        dst_ = new safe_area();
      }
      Dst.MergeFrom(other.Dst);
    }
    // The durations use the same non-zero rule as the plain floats.
    if (other.DurationRun != 0F) DurationRun = other.DurationRun;
    if (other.DurationLed != 0F) DurationLed = other.DurationLed;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          input.SkipLastField();
          break;
        // If field 1 appears twice on the wire, the second occurrence merges into the same
        // instance instead of replacing it, matching the message-level merge. ReadMessage reads
        // the length first and limits the nested parse to that many bytes.
        case 10: {
          if (src_ == null) {
            src_ = new safe_area();
          }
          input.ReadMessage(src_);
          break;
        }
        case 18: {
          if (dst_ == null) {
            dst_ = new safe_area();
          }
          input.ReadMessage(dst_);
          break;
        }
        // The durations are read as fixed 32-bit floats, and a zero read here overwrites the
        // current value.
        case 29: DurationRun = input.ReadFloat(); break;
        case 37: DurationLed = input.ReadFloat(); break;
      }
    }
  }

}

}
