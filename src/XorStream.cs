/*
 * Wraps a stream and passes every byte read or written through Transform, which mixes in the key
 * and the byte's stream position. Length, position, seeking and flushing go straight to the
 * wrapped stream. Because the mix is an XOR, reading back the same positions with the same key
 * returns the bytes originally written.
 */
using System;
using System.IO;

internal sealed class XorStream : Stream
{
  private readonly int key;
  private Stream innerStream;

  public XorStream(Stream stream, int key)
  {
    this.SetInnerStream(stream);
    this.key = key;
  }

  public Stream GetInnerStream()
  {
    return this.innerStream;
  }

  private void SetInnerStream(Stream value)
  {
    this.innerStream = value;
  }

  public override bool CanRead
  {
    get
    {
      return this.GetInnerStream().CanRead;
    }
  }

  public override bool CanSeek
  {
    get
    {
      return this.GetInnerStream().CanSeek;
    }
  }

  public override bool CanWrite
  {
    get
    {
      return this.GetInnerStream().CanWrite;
    }
  }

  public override void Flush()
  {
    this.GetInnerStream().Flush();
  }

  public override long Length
  {
    get
    {
      return this.GetInnerStream().Length;
    }
  }

  public override long Position
  {
    get
    {
      return this.GetInnerStream().Position;
    }
    set
    {
      this.GetInnerStream().Position = value;
    }
  }

  private byte Transform(byte value, long i)
  {
    // Only the low byte of key OR position survives the cast, so key 0x10 at position 3 gives mask
    // 0x13, and the masks repeat every 256 positions.
    return (byte) unchecked (value ^ ((long) (uint) this.key | i));
  }

  public override void Write(byte[] buffer, int offset, int count)
  {
    // Copying first leaves the caller's buffer unchanged.
    byte[] numArray = new byte[count];
    Buffer.BlockCopy(buffer, offset, numArray, 0, count);
    long position = this.Position;
    for (int index = 0; index < count; ++index)
      numArray[index] = this.Transform(numArray[index], position + index);
    this.GetInnerStream().Write(numArray, 0, count);
  }

  public override int Read(byte[] buffer, int offset, int count)
  {
    // Position is taken before the read moves it, so each byte is paired with its own position;
    // only bytes actually read land in buffer at offset.
    long num1 = this.Position;
    byte[] buffer1 = new byte[count];
    int num2 = this.GetInnerStream().Read(buffer1, 0, count);
    for (int index = 0; index < num2; ++index)
      buffer[index + offset] = this.Transform(buffer1[index], num1 + index);
    return num2;
  }

  public override long Seek(long value, SeekOrigin origin)
  {
    return this.GetInnerStream().Seek(value, origin);
  }

  public override void SetLength(long value)
  {
    this.GetInnerStream().SetLength(value);
  }
}
