namespace LuaFramework
{
    /// <summary>
    /// The bytes of one socket message (empty for the connection events).
    /// </summary>
    public class ByteBuffer
    {
        private readonly byte[] data;

        public ByteBuffer(byte[] data)
        {
            this.data = data;
        }

        public byte[] ToBytes()
        {
            return data;
        }
    }
}
