// Stand-in for the Small Basic runtime's program start and end, written for the quiz from its
// callers.
namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }

        // The program goes on while its window is open.
        public static void EndProgram()
        {
            GraphicsWindow.thread?.Join();
        }
    }
}
