/*
 * Accumulates received bytes in a growable byte array, with Position marking the end of what
 * Append has written. Append writes at Position. CheckMask and CheckHeartBeat compare the first
 * eight bytes against two fixed four-byte patterns. ToInt32, ToInt16, Copy and Byte2HexString read
 * from absolute offsets and ignore Position.
 */
using System;

public class DataBuffer
{
    public int Position
    {
        get;
        set;
    }

    /// <summary>
    /// Starts at 512 bytes and only IncreaseSize enlarges it. Append does not grow it, and a copy
    /// past its end makes Buffer.BlockCopy throw ArgumentException.
    /// </summary>
    byte[] buffer;
    private byte[] mask;
    private byte[] heartBeat;

    public DataBuffer()
    {
        buffer = new byte[512];
        mask = new byte[] { 0x6d, 0x61, 0x73, 0x6b };
        heartBeat = new byte[] { 0x30, 0x30, 0x30, 0x30 };
        Position = 0;
    }

    public void Append(Array src, int srcOffset, int count)
    {
        if (count > 0)
        {
            Buffer.BlockCopy(src, srcOffset, buffer, Position, count);
            Position += count;
        }
    }

    public bool CheckMask()
    {
        return ArrayEqual(mask,0,buffer,0,4);
    }

    public bool CheckHeartBeat()
    {
        // The heartbeat pattern is expected at bytes 4-7, directly after the mask bytes.
        return ArrayEqual(heartBeat, 0, buffer, 4, 4);
    }

    /// <summary>
    /// Returns false instead of throwing when either range runs past its array. For example, dst of
    /// length 6 with dstOffset 4 and length 4 gives 6 &lt; 8, so the result is false.
    /// </summary>
    public bool ArrayEqual(byte[] src,int srcOffset,byte[] dst,int dstOffset,int length)
    {
        if (src.Length < srcOffset + length)
            return false;
        if (dst.Length < dstOffset + length)
            return false;    

        for (int i =0;i<length;i++)
        {
            if (src[srcOffset + i] != dst[dstOffset + i])
                return false;
        }
        return true;
    }

    public int ToInt32(int startIndex)
    {
        // Byte order follows BitConverter, which uses the machine's endianness.
        return BitConverter.ToInt32(buffer, startIndex);
    }

    public Int16 ToInt16(int startIndex)
    {
        return BitConverter.ToInt16(buffer, startIndex);
    }

    /// <summary>
    /// Only grows the array, and a smaller size leaves it untouched. Array.Resize keeps the
    /// existing bytes, and Position is not changed.
    /// </summary>
    public void IncreaseSize(int size)
    {
        if (size > this.buffer.Length)
        {
            Array.Resize(ref buffer, size);
        }
    }

    /// <summary>
    /// Each byte becomes two uppercase hex digits followed by a space, so {0x0A, 0xFF} gives "0A FF
    /// " with a trailing space.
    /// </summary>
    public static string Byte2HexString(byte[] data, int offset, int length)
    {
        string str = "";
        for (int i = offset; i < offset + length; i++)
        {
            str += data[i].ToString("X2");
            str += " ";
        }
        return str;
    }

    public string Byte2HexString(int offset,int length)
    {
        return Byte2HexString(this.buffer, offset, length);
    }

    public void Copy(int srcOffset,byte[] dst,int dstOffset,int count)
    {
        if (count > 0)
        {
            Buffer.BlockCopy(this.buffer, srcOffset, dst, dstOffset, count);
        }
    }
}
