using System.IO;

namespace Multicolor2Char {
    class FileHelper {
        public static byte[] ReadFile(string filePath) {
            byte[] buffer;
            FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            try {
                int length = (int)fileStream.Length;  // get file length
                buffer = new byte[length];            // create buffer
                int count;                            // actual number of bytes read
                int sum = 0;                          // total number of bytes read

                // Read may return fewer bytes than requested. The loop continues until the buffer
                // is full or Read returns zero.
                while ((count = fileStream.Read(buffer, sum, length - sum)) > 0)
                    sum += count;  // sum is a buffer offset for next reading
            } finally {
                fileStream.Close();
            }
            return buffer;
        }

        public static void writeFile(string filePath, byte[] content) {
            // File.Create overwrites any existing file at this path.
            using (FileStream fs = File.Create(filePath)) {
                fs.Write(content, 0, content.Length);
                fs.Flush();
                fs.Close  ();
            }
        }
    }
}
