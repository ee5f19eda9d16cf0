namespace loto6
{
    /// <summary>
    /// Random number generator held by ClassMakeNumber; the numbers come from RandomNum, so
    /// nothing is called on it.
    /// </summary>
    class MersenneTwister
    {
    }
}
