/*
 * Stores six people's names, ages and marks in three parallel arrays, prints the marks in the
 * order they were entered, and sorts the people by mark from highest to lowest. It then prints
 * each person's name, age and mark. All state lives in static fields used by the single method
 * _Main. Every loop takes its bound from the item count of name, so age and mark must hold the
 * same indices 1 to 6 as name.
 */
using System;

internal sealed class _SmallBasicProgram {
    /// <summary>
    /// Name, age and mark are parallel arrays keyed from 1: entry k of each describes the same
    /// person. Any reordering has to move all three together, or a name ends up beside someone
    /// else's age or mark.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive name;
    private static Microsoft.SmallBasic.Library.Primitive age;
    private static Microsoft.SmallBasic.Library.Primitive mark;
    private static Microsoft.SmallBasic.Library.Primitive i;
    private static Microsoft.SmallBasic.Library.Primitive j;
    /// <summary>
    /// Temp, temp1 and temp2 hold the old value at index i of mark, name and age while index j's
    /// value is copied over it during a swap.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive temp;
    private static Microsoft.SmallBasic.Library.Primitive temp1;
    private static Microsoft.SmallBasic.Library.Primitive temp2;
    internal static void _Main() {
        // BeginProgram opens the run, and the EndProgram call at the end of _Main closes it, so
        // every TextWindow call falls between them.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"Darkcyan";
        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"White";
        // SetArrayValue's result is assigned back to name each time, so each call builds on the
        // array the previous call returned.
        name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Alex", name, (Microsoft.SmallBasic.Library.Primitive)1d);
        name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Brook", name, (Microsoft.SmallBasic.Library.Primitive)2d);
        name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Casey", name, (Microsoft.SmallBasic.Library.Primitive)3d);
        name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Dana", name, (Microsoft.SmallBasic.Library.Primitive)4d);
        name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Ellis", name, (Microsoft.SmallBasic.Library.Primitive)5d);
        name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Frankie", name, (Microsoft.SmallBasic.Library.Primitive)6d);
        age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)30d, age, (Microsoft.SmallBasic.Library.Primitive)1d);
        age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)23d, age, (Microsoft.SmallBasic.Library.Primitive)2d);
        age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)32d, age, (Microsoft.SmallBasic.Library.Primitive)3d);
        age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)35d, age, (Microsoft.SmallBasic.Library.Primitive)4d);
        age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)36d, age, (Microsoft.SmallBasic.Library.Primitive)5d);
        age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)21d, age, (Microsoft.SmallBasic.Library.Primitive)6d);
        mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)78d, mark, (Microsoft.SmallBasic.Library.Primitive)1d);
        mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)69d, mark, (Microsoft.SmallBasic.Library.Primitive)2d);
        mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)57d, mark, (Microsoft.SmallBasic.Library.Primitive)3d);
        mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)89d, mark, (Microsoft.SmallBasic.Library.Primitive)4d);
        mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)63d, mark, (Microsoft.SmallBasic.Library.Primitive)5d);
        mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)68d, mark, (Microsoft.SmallBasic.Library.Primitive)6d);
        // This first pass prints the unsorted marks 78, 69, 57, 89, 63 and 68, one per line.
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true) {
            // GetItemCount(name) is 6, so i runs from 1 to 6. The loop stops once i becomes 7.
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Array.GetItemCount(name)))) {
                break;
            }
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, i));
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"**************************************************************");
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        // Exchange sort: for each position i, every later position j is compared with it, and a
        // larger mark is swapped forward. After the pass for i, position i holds the largest mark
        // left. For example, with i=1, 78 is compared with 69, 57 and then 89, and 89 moves to
        // position 1 while 78 moves to position 4.
        while (true) {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Array.GetItemCount(name)))) {
                break;
            }
            // J starts one past i, so a pair is never compared twice and a position is never
            // compared with itself.
            j = i + (Microsoft.SmallBasic.Library.Primitive)1d;
            while (true) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((j <= Microsoft.SmallBasic.Library.Array.GetItemCount(name)))) {
                    break;
                }
                // The comparison is a strict less-than, so two equal marks are never swapped, and
                // the order is descending.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, j)))) {
                    temp = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, i);
                    mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, j), mark, i);
                    mark = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(temp, mark, j);
                    // The names and then the ages at i and j are swapped in the same way as the
                    // marks, which keeps each person's three values together.
                    temp1 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(name, i);
                    name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(name, j), name, i);
                    name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(temp1, name, j);
                    temp2 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(age, i);
                    age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(age, j), age, i);
                    age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(temp2, age, j);
                }
                j += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // After sorting, the order is Dana 89, Alex 78, Brook 69, Frankie 68, Ellis 63 and Casey
        // 57.
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true) {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Array.GetItemCount(name)))) {
                break;
            }
            // Each record prints as three lines: for example "Dana 35 years old", then "Mark :
            // 89", then an empty line that separates it from the next record.
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(name, i) + (Microsoft.SmallBasic.Library.Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(age, i) + (Microsoft.SmallBasic.Library.Primitive)" years old");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Mark : " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(mark, i));
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    public _SmallBasicProgram() {
    }
}
