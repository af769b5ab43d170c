// Stand-in for Microsoft.SmallBasic.Library.Internal.SmallBasicApplication, written from the calls in src/.
using System;

namespace Microsoft.SmallBasic.Library.Internal {
    // Where the program begins and ends. A console has nothing to set up, and the runtime leaves the
    // terminal in the program's colours at exit, so the end puts them back.
    public static class SmallBasicApplication {
        public static void BeginProgram() {
        }

        public static void EndProgram() {
            Console.ResetColor();
        }
    }
}
