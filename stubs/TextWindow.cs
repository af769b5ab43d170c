// Stand-in for Microsoft.SmallBasic.Library.TextWindow, written from the calls in src/: the console is the window.
using System;

namespace Microsoft.SmallBasic.Library {
    public static class TextWindow {
        private static bool visible;

        // A colour's name, in any case, such as "Darkcyan".
        public static Primitive BackgroundColor {
            set { Console.BackgroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }
        }

        public static Primitive ForegroundColor {
            set { Console.ForegroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }
        }

        public static void WriteLine(Primitive data) {
            visible = true;
            Console.WriteLine(data);
        }

        // Once anything was written, waits for one key; with standard input redirected, reads one character instead.
        public static void PauseIfVisible() {
            if (!visible) {
                return;
            }
            Console.WriteLine("Press any key to continue...");
            if (Console.IsInputRedirected) {
                Console.Read();
            } else {
                Console.ReadKey(true);
            }
        }
    }
}
