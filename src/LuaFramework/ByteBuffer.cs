/*
 * A byte buffer for network messages: empty, or holding the given bytes.
 */
using System.IO;

namespace LuaFramework {
    public class ByteBuffer {
        MemoryStream stream = null;

        public ByteBuffer() {
            stream = new MemoryStream();
        }

        public ByteBuffer(byte[] data) {
            stream = new MemoryStream(data);
        }
    }
}
