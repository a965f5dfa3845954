/*
 * Stand-in for the takeoff host's document streams (the host program is not to be had): the host
 * hands a plug-in a reader or writer of named string properties when it opens or saves a document.
 * Each property is written as its name and value, both length-prefixed UTF-8 strings.
 */
using System.IO;

namespace eTakeoff.Domain
{
    public class RStrmIn
    {
        readonly BinaryReader _reader;
        string _value;

        public RStrmIn(Stream stream)
        {
            _reader = new BinaryReader(stream);
        }

        public string PropertyName { get; private set; }

        public bool MoveNext()
        {
            if (_reader.BaseStream.Position >= _reader.BaseStream.Length)
                return false;
            PropertyName = _reader.ReadString();
            _value = _reader.ReadString();
            return true;
        }

        public string ReadString()
        {
            return _value;
        }
    }

    public class RStrmOut
    {
        readonly BinaryWriter _writer;

        public RStrmOut(Stream stream)
        {
            _writer = new BinaryWriter(stream);
        }

        public void WriteString(string propertyName, string value)
        {
            _writer.Write(propertyName);
            _writer.Write(value);
            _writer.Flush();
        }
    }
}
