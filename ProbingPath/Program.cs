/*
 * Entry point: runs the application once and returns its exit code, 0 or 1.
 */
namespace ProbingPath
{
    class Program
    {
        static int Main(string[] args)
        {
            return new ProbingPathApplication().Run(args);
        }
    }
}
