/*
 * Defines two protobuf message classes for a dash action. dash_req carries a ball id and a
 * two-component direction. dash_rsp carries a uid, a ball id, a direction and two further floats,
 * Cx and Cy. Each class writes itself with WriteTo, reports the exact byte count of that output
 * with CalculateSize, and reads itself back from a CodedInputStream in MergeFrom, and all three
 * use the same wire tags. A field equal to zero is never written, so a reader treats it as absent
 * and keeps zero, and the static Parser builds an empty instance that MergeFrom then fills.
 */
namespace Ball
{
    // ---- dash_req ----

    public sealed class dash_req : Google.Protobuf.IMessage<dash_req>
    {
        /// <summary>
        /// Each field number becomes part of a wire tag, computed as number shifted left by three
        /// plus the wire type, so field 1 here appears as tag 8 in WriteTo and MergeFrom and both
        /// must change with it.
        /// </summary>
        public const int BallIdFieldNumber = 1;
        private int ballId_;

        public const int DirXFieldNumber = 2;
        private float dirX_;

        public const int DirYFieldNumber = 3;
        private float dirY_;

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<dash_req> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // The descriptor is picked by its position in MessageReflection's list of message
            // types, so this index has to stay in step with the order of that list.
            get { return MessageReflection.Descriptor.MessageTypes[40]; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public dash_req() { }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public dash_req(dash_req other) : this()
        {
            // Every field is a value type, so copying the three fields gives a clone that shares
            // no state with the source.
            ballId_ = other.ballId_;
            dirX_   = other.dirX_;
            dirY_   = other.dirY_;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public dash_req Clone() { return new dash_req(this); }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BallId { get { return ballId_; } set { ballId_ = value; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float DirX { get { return dirX_; } set { dirX_ = value; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float DirY { get { return dirY_; } set { dirY_ = value; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) { return Equals(other as dash_req); }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(dash_req other)
        {
            if (other == null) return false;
            if (ReferenceEquals(other, this)) return true;
            // Fields are compared in field-number order, and the first difference returns false
            // without checking the rest.
            if (BallId != other.BallId) return false;
            if (DirX   != other.DirX)   return false;
            if (DirY   != other.DirY)   return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // The hash starts at 1 and XORs in only non-zero fields, so a default instance hashes
            // to 1, and equal messages, which hold equal values, always hash alike.
            int hash = 1;
            if (BallId != 0) hash ^= BallId.GetHashCode();
            if (DirX   != 0) hash ^= DirX.GetHashCode();
            if (DirY   != 0) hash ^= DirY.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() { return Google.Protobuf.JsonFormatter.ToDiagnosticString(this); }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // A zero field is skipped as the proto3 default. Tag 8 is field 1 with wire type 0
            // (varint), and 21 is (2 << 3) | 5, field 2 as a 4-byte fixed32 float. 29 is likewise
            // field 3.
            if (BallId != 0) { output.WriteRawTag(8); output.WriteInt32(BallId); }
            if (DirX   != 0) { output.WriteRawTag(21); output.WriteFloat(DirX); }
            if (DirY   != 0) { output.WriteRawTag(29); output.WriteFloat(DirY); }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            // Each size mirrors the matching WriteTo branch: one tag byte plus the value. For
            // example, BallId 3 with DirX 1.5 and DirY 0 gives (1 + 1) + (1 + 4) = 7 bytes.
            if (BallId != 0) size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(BallId);
            if (DirX   != 0) size += 1 + 4;
            if (DirY   != 0) size += 1 + 4;
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(dash_req other)
        {
            if (other == null) return;
            // Only non-zero values overwrite, so merging cannot reset a field to zero. Merging
            // {BallId 0, DirX 2} into {BallId 7, DirX 1} gives {BallId 7, DirX 2}.
            if (other.BallId != 0) BallId = other.BallId;
            if (other.DirX   != 0) DirX   = other.DirX;
            if (other.DirY   != 0) DirY   = other.DirY;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop. A field that appears
            // twice keeps its last value, and fields absent from the input keep their current
            // values rather than being cleared.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // An unknown tag is skipped rather than rejected, so input carrying extra
                        // fields still parses, with those fields dropped.
                        input.SkipLastField();
                        break;
                    case 8:
                        BallId = input.ReadInt32();
                        break;
                    case 21:
                        DirX = input.ReadFloat();
                        break;
                    case 29:
                        DirY = input.ReadFloat();
                        break;
                }
            }
        }

        /// <summary>
        /// The factory gives the parser a fresh empty instance for each parse, which MergeFrom then
        /// fills from the stream.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<dash_req> _parser =
            new Google.Protobuf.MessageParser<dash_req>(() => new dash_req());
    }

    // ---- dash_rsp ----

    public sealed class dash_rsp : Google.Protobuf.IMessage<dash_rsp>
    {
        /// <summary>
        /// Uid and BallId are int32 fields sent as varints, and the four floats are sent as fixed32
        /// values. Field numbers run from 1 to 6 in the order they are written.
        /// </summary>
        public const int UidFieldNumber = 1;
        private int uid_;

        public const int BallIdFieldNumber = 2;
        private int ballId_;

        public const int DirXFieldNumber = 3;
        private float dirX_;

        public const int DirYFieldNumber = 4;
        private float dirY_;

        public const int CxFieldNumber = 5;
        private float cx_;

        public const int CyFieldNumber = 6;
        private float cy_;

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<dash_rsp> Parser { get { return _parser; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // The index is one past dash_req's index 40 and must likewise match the order in
            // MessageReflection's list.
            get { return MessageReflection.Descriptor.MessageTypes[41]; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public dash_rsp() { }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public dash_rsp(dash_rsp other) : this()
        {
            // Six plain value copies make the new message fully independent of the source.
            uid_    = other.uid_;
            ballId_ = other.ballId_;
            dirX_   = other.dirX_;
            dirY_   = other.dirY_;
            cx_     = other.cx_;
            cy_     = other.cy_;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public dash_rsp Clone() { return new dash_rsp(this); }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Uid { get { return uid_; } set { uid_ = value; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BallId { get { return ballId_; } set { ballId_ = value; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float DirX { get { return dirX_; } set { dirX_ = value; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float DirY { get { return dirY_; } set { dirY_ = value; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Cx { get { return cx_; } set { cx_ = value; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Cy { get { return cy_; } set { cy_ = value; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) { return Equals(other as dash_rsp); }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(dash_rsp other)
        {
            if (other == null) return false;
            if (ReferenceEquals(other, this)) return true;
            // The comparison stops at the first field that differs, checking in field-number
            // order.
            if (Uid    != other.Uid)    return false;
            if (BallId != other.BallId) return false;
            if (DirX   != other.DirX)   return false;
            if (DirY   != other.DirY)   return false;
            if (Cx     != other.Cx)     return false;
            if (Cy     != other.Cy)     return false;
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            // Only non-zero fields are XORed in, matching how Equals treats equal values. Two
            // fields holding identical values cancel each other in the XOR, so distinct messages
            // can collide.
            if (Uid    != 0) hash ^= Uid.GetHashCode();
            if (BallId != 0) hash ^= BallId.GetHashCode();
            if (DirX   != 0) hash ^= DirX.GetHashCode();
            if (DirY   != 0) hash ^= DirY.GetHashCode();
            if (Cx     != 0) hash ^= Cx.GetHashCode();
            if (Cy     != 0) hash ^= Cy.GetHashCode();
            return hash;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() { return Google.Protobuf.JsonFormatter.ToDiagnosticString(this); }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // The tags are computed as (number << 3) | wire type. Uid 8 and BallId 16 are varints,
            // while DirX 29, DirY 37, Cx 45 and Cy 53 are (3..6 << 3) | 5 fixed32 floats.
            if (Uid    != 0) { output.WriteRawTag(8);  output.WriteInt32(Uid); }
            if (BallId != 0) { output.WriteRawTag(16); output.WriteInt32(BallId); }
            if (DirX   != 0) { output.WriteRawTag(29); output.WriteFloat(DirX); }
            if (DirY   != 0) { output.WriteRawTag(37); output.WriteFloat(DirY); }
            if (Cx     != 0) { output.WriteRawTag(45); output.WriteFloat(Cx); }
            if (Cy     != 0) { output.WriteRawTag(53); output.WriteFloat(Cy); }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            // Example: Uid 5 and BallId 2, each taking one varint byte, with all four floats
            // non-zero, sum to 2 + 2 + 4 × 5 = 24 bytes. This must match what WriteTo emits byte
            // for byte.
            if (Uid    != 0) size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Uid);
            if (BallId != 0) size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(BallId);
            if (DirX   != 0) size += 1 + 4;
            if (DirY   != 0) size += 1 + 4;
            if (Cx     != 0) size += 1 + 4;
            if (Cy     != 0) size += 1 + 4;
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(dash_rsp other)
        {
            if (other == null) return;
            // As in dash_req, a zero in other leaves the current value in place, so this acts as
            // an overlay of the set fields only.
            if (other.Uid    != 0) Uid    = other.Uid;
            if (other.BallId != 0) BallId = other.BallId;
            if (other.DirX   != 0) DirX   = other.DirX;
            if (other.DirY   != 0) DirY   = other.DirY;
            if (other.Cx     != 0) Cx     = other.Cx;
            if (other.Cy     != 0) Cy     = other.Cy;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // The loop reads tags until ReadTag returns 0. Each case matches exactly the tag
            // WriteTo uses for that field, and any other tag falls to the default and is skipped.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        Uid = input.ReadInt32();
                        break;
                    case 16:
                        BallId = input.ReadInt32();
                        break;
                    case 29:
                        DirX = input.ReadFloat();
                        break;
                    case 37:
                        DirY = input.ReadFloat();
                        break;
                    case 45:
                        Cx = input.ReadFloat();
                        break;
                    case 53:
                        Cy = input.ReadFloat();
                        break;
                }
            }
        }

        /// <summary>
        /// Parser uses this factory to start every parse from an empty dash_rsp.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<dash_rsp> _parser =
            new Google.Protobuf.MessageParser<dash_rsp>(() => new dash_rsp());
    }
}
