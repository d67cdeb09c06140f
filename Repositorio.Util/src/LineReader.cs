/*
 * Exposes a text file as a lazy sequence of its lines. Each enumeration opens the file again,
 * yields one line at a time, and closes it when the loop ends or is abandoned.
 */
using System.Collections.Generic;
using System.Collections;
using System.IO;

namespace Repositorio.Util
{
    public class LineReader : IEnumerable<string>
    {
        string filename;

        public LineReader(string filename)
        {
            this.filename = filename;
        }

        public IEnumerator<string> GetEnumerator()
        {
            // The file is opened only when enumeration starts, not in the constructor, so a
            // missing file throws on the first MoveNext.
            using (TextReader reader = File.OpenText(filename))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    yield return line;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
