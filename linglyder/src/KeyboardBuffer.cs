using System.Text;

namespace linglyder
{
    /// <summary>
    /// Collects typed characters until getToken takes them.
    /// </summary>
    class KeyboardBuffer
    {
        private readonly StringBuilder _buffer = new StringBuilder(CAPACITY_SIZE);
        private const int CAPACITY_SIZE = 128;

        public void append(char c)
        {
            _buffer.Append(c);
        }

        public bool isEmpty()
        {
            return _buffer.Length == 0;
        }

        public string getToken()
        {
            string retStr = _buffer.ToString();
            clear();
            return retStr;
        }

        public void removeLastChar()
        {
            if (_buffer.Length > 0)
            {
                _buffer.Remove(_buffer.Length - 1, 1);
            }
        }

        public void clear()
        {
            // Length must be reset before Capacity. Lowering capacity below the current length
            // throws.
            _buffer.Length = 0;
            _buffer.Capacity = CAPACITY_SIZE;
        }
    }
}
