/*
 * Keeps one block of unmanaged memory and reads or writes fields at byte offsets inside it. The
 * block is either allocated here through CSystem.AllocHLocal or adopted from a given pointer. A
 * subclass states its layout by overriding Size, and optionally posStructSize for a self-size
 * field; dwSize, optionally rounded up to 4 bytes, drives allocation. Offset-based string and
 * byte-string reads and writes clip to Size, while ReadStruct throws. The ansi flag picks
 * single-byte ASCII strings or strings in CHAR_WIDTH units. Dispose, also called from the
 * finalizer, frees the block through CSystem.FreeHLocal.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;

namespace nsoftware.Sys.Internal.Private {
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public class StructBase : IDisposable {
    /// <summary>
    /// The block's address. The implicit conversion below hands it to native calls and turns a null
    /// object into IntPtr.Zero.
    /// </summary>
    public IntPtr ptr = IntPtr.Zero;
    public const int MAX_STRING_LENGTH = 256;
    protected static PlatformID os = Environment.OSVersion.Platform;
    /// <summary>
    /// Non-ansi strings are read and written in units of this width.
    /// </summary>
    protected static int CHAR_WIDTH = (os == PlatformID.Win32Windows) ? 1 : Marshal.SystemDefaultCharSize;
    protected static int PTR_SIZE = IntPtr.Size;
    protected static int INT_SIZE = 4;
    bool wordBounded = false;
    bool ansi = true;

    public static implicit operator IntPtr (StructBase obj) {
      return (obj != null) ? obj.ptr : IntPtr.Zero;
    }

    public StructBase() : this(false, true) {}

    /// <summary>
    /// ReAlloc runs before any subclass constructor body, using the subclass's Size override. When
    /// posStructSize is not -1, dwSize is then stored at that offset.
    /// </summary>
    public StructBase (bool wordBounded, bool ansi) {
      this.wordBounded = wordBounded;
      this.ansi = ansi;
      ReAlloc();
      if (posStructSize > -1)
        Marshal.WriteInt32(ptr, posStructSize, dwSize);
    }

    public StructBase (IntPtr ptr) : this (false, true, ptr) {}

    /// <summary>
    /// The size field is written into adopted memory too, so a pointer view whose posStructSize is
    /// set changes that memory.
    /// </summary>
    public StructBase (bool wordBounded, bool ansi, IntPtr ptr) {
      this.wordBounded = wordBounded;
      this.ansi = ansi;
      this.ptr = ptr;
      if (posStructSize > -1)
        Marshal.WriteInt32(ptr, posStructSize, dwSize);
    }

    /// <summary>
    /// A subclass that overrides Dispose decides whether the finalizer frees anything.
    /// </summary>
    ~StructBase() {
      Dispose();
    }

    public virtual void Dispose() {
      CSystem.FreeHLocal(ref ptr);
    }

    protected virtual int posStructSize {
      get {
        return -1;
      }
    }

    protected virtual int Size {
      get {
        return 0;
      }
    }

    public int dwSize {
      get {
        if (!wordBounded)
          return Size;
        else {
          int size = Size;
          // Rounds up to a multiple of 4: 13 gives 12 + 4 = 16, while 12 stays 12.
          return (size / 4) * 4 + ((size % 4) == 0 ? 0 : 4);
        }
      }
    }

    public void ReAlloc() {
      ReAlloc(dwSize);
    }

    public void ReAlloc(int size) {
      // The old block is freed first, so its contents are not carried over.
      CSystem.FreeHLocal (ref ptr);
      ptr = CSystem.AllocHLocal(size);
    }

    protected void WriteCString (int offset, string value, int length) {
      if (offset + length > Size)
        length = Size - offset;
      if (length == 0)
        return;
      // Leaves room for the terminator. A 10-byte field holds 9 ANSI characters, or 4 characters
      // at width 2.
      int count = (ansi ? length : length / CHAR_WIDTH) - 1;
      if (count < 0)
        return;
      length = Math.Min(value.Length, count);
      IntPtr head = new IntPtr(((IntPtr)ptr).ToInt64() + offset);
      if (ansi) {
        // Each character is cut to its low byte.
        for (int i = 0; i < length; i++)
          Marshal.WriteByte(head, i, (byte)value[i]);
        Marshal.WriteByte(head, length, 0);
      }
      else {
        Marshal.Copy(value.ToCharArray(), 0, head, length);
        length *= CHAR_WIDTH;
        switch (CHAR_WIDTH) {
          case 1:
            Marshal.WriteByte(head, length, (byte)0);
            break;
          case 2:
            Marshal.WriteInt16(head, length, (Int16)0);
            break;
        }
      }
    }

    /// <summary>
    /// Reads up to 256 bytes, which is 128 characters at width 2.
    /// </summary>
    protected string ReadCString(IntPtr head) {
      return ReadCString(head, MAX_STRING_LENGTH);
    }

    protected string ReadCString(int offset, int length) {
      if (offset + length > Size)
        length = Size - offset;
      if (length == 0)
        return "";
      else {
        IntPtr head = new IntPtr(((IntPtr)ptr).ToInt64() + offset);
        return ReadCString(head, length);
      }
    }

    protected string ReadCString(IntPtr head, int length) {
      if (ansi) {
        for (int i = 0; i < length; i++) {
          if (Marshal.ReadByte (head, i) == 0) {
            length = i;
            break;
          }
        }
        byte[] result = new byte[length];
        Marshal.Copy(head, result, 0, length);
        return System.Text.Encoding.ASCII.GetString(result, 0, result.Length);
      }
      else {
        // Setting length to i at the first zero unit also ends the loop, because i then no longer
        // stays below length.
        for (int i = 0; i < length; i += CHAR_WIDTH) {
          switch (CHAR_WIDTH) {
            case 1: if (Marshal.ReadByte(head, i) == 0) length = i; break;
            case 2: if (Marshal.ReadInt16(head, i) == 0) length = i; break;
          }
        }
        char[] result = new char[length/CHAR_WIDTH];
        Marshal.Copy(head, result, 0, result.Length);
        return new string(result);
      }
    }

    protected string ReadPCHARString (int offset) {
      // ansi is switched only for this read and restored afterwards, so the field's encoding does
      // not depend on the object's default.
      bool oldAnsi = ansi;
      ansi = true;
      string result = ReadCString(ReadIntPtr(offset));
      ansi = oldAnsi;
      return result;
    }

    protected string ReadPWCHARString (int offset) {
      bool oldAnsi = ansi;
      ansi = false;
      string result = ReadCString(ReadIntPtr(offset));
      ansi = oldAnsi;
      return result;
    }

    /// <summary>
    /// Unlike the offset overload, this copy has no bounds check against Size.
    /// </summary>
    protected byte[] ReadBString (IntPtr head, int length) {
      byte[] result = new byte[length];
      Marshal.Copy (head, result, 0, length);
      return result;
    }

    protected void WriteBString (int offset, byte[] value, int length) {
      if (offset + length > Size)
        length = Size - offset;
      if (length == 0)
        return;
      length = Math.Min(value.Length, length);
      IntPtr head = new IntPtr(((IntPtr)ptr).ToInt64() + offset);
      Marshal.Copy (value, 0, head, length);
    }

    protected byte[] ReadBString (int offset, int length) {
      if (offset + length > Size)
        length = Size - offset;
      if (length == 0)
        return new byte[0];
      else {
        IntPtr head = new IntPtr(((IntPtr)ptr).ToInt64() + offset);
        byte[] result = new byte[length];
        Marshal.Copy (head, result, 0, length);
        return result;
      }
    }

    /// <summary>
    /// Throws rather than clipping, because a partial structure cannot be viewed.
    /// </summary>
    protected IntPtr ReadStruct (int offset, int size) {
      if (offset + size > Size)
        throw new Exception ("Cannot read structure: offset plus length is out of bounds.");
      return new IntPtr(((IntPtr)ptr).ToInt64() + offset);
    }

    protected void WriteIntPtr(int offset, IntPtr ptr) {
      WriteLong(offset, ptr.ToInt64(), PTR_SIZE);
    }

    protected IntPtr ReadIntPtr(int offset) {
      return new IntPtr(ReadLong(offset, PTR_SIZE));
    }

    protected void WriteByte (int offset, byte value) {
      Marshal.WriteByte (ptr, offset, value);
    }

    protected byte ReadByte(int offset) {
      return Marshal.ReadByte (ptr, offset);
    }

    protected void WriteInt16 (int offset, short value) {
      Marshal.WriteInt16 (ptr, (int)offset, value);
    }

    protected short ReadInt16(int offset) {
      return Marshal.ReadInt16 (ptr, (int)offset);
    }

    protected void WriteInt32 (int offset, int value) {
      Marshal.WriteInt32 (ptr, (int)offset, value);
    }

    protected int ReadInt32(int offset) {
      return Marshal.ReadInt32 (ptr, (int)offset);
    }

    protected void WriteLong (int offset, long value, int length) {
      // Writes the low byte first: 0x0102 with length 2 stores 0x02, then 0x01.
      for (int i = 0; i < length; i++)
        WriteByte (offset + i, (byte)(value >> 8 * i));
    }

    protected long ReadLong (int offset, int length) {
      long result = 0;
      // Reads the highest byte first and shifts left, so bytes 0x02, 0x01 rebuild 0x0102. With a
      // length above 8, the high bytes shift out.
      for (int i = length; i > 0; i--)
        result = (result << 8) | ReadByte (offset + i - 1);
      return result;
    }
  }
}
