/*
 * Plain holder of kisu and gusu tallies plus sa, set by callers.
 */
namespace loto6
{
    public class KisGus
    {
        public int kisu;
        public int gusu;
        public int sa;
    }
}
