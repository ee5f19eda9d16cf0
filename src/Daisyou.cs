/*
 * Plain holder of dai and syou tallies plus sa, set by callers.
 */
namespace loto6
{
    public class Daisyou
    {
        public int dai;
        public int syou;
        public int sa;
    }
}
