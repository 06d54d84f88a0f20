/*
 * Pairs display text with an integer; ToString returns only the text, so list controls show the
 * text while the index travels with it.
 */
namespace ControlsMisc
{
    public class ComboItemStrIndex
    {
        public readonly string Text;
        public readonly int index;
        public ComboItemStrIndex(string s, int i)
        {
            Text = s;
            index = i;
        }
        public override string ToString()
        {
            return Text;
        }
    }
}
