/*
 * Builds one four-choice picture question from a twelve-entry word list, and the three methods do
 * the same steps on different sets of parallel word, picture and sound arrays. Each picks a random
 * correct entry and puts it in slot 1 of the shared optionsarray, optionsarraypic and
 * optionsarraysound. It fills slots 2 to 4 with other entries, then shuffles all three arrays
 * together so the correct answer lands in a random slot. It then draws the correct word as a
 * heading and lays out four answer buttons, four sound buttons and four pictures in a two-by-two
 * grid, keeping the button names in op1 to op4 and op1s to op4s.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    internal static void foodanddrinkoptions()
    {
        // The brush is set to white first, so the heading drawn below, before the brush turns
        // black, comes out white.
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        // GetRandomNumber(12) gives a whole number from 1 to 12, matching the 1-based list
        // indices; the same index is read from all three lists so the word, picture and sound
        // belong together.
        correctindex = Math.GetRandomNumber(12);
        correctoption = Primitive.GetArrayValue(foodanddrinks, correctindex);
        correctoptionpic = Primitive.GetArrayValue(foodanddrinkspics, correctindex);
        correctoptionsound = Primitive.GetArrayValue(foodanddrinkssounds, correctindex);
        // Slot 1 holds the correct entry until the shuffle below moves it, and optionindex marks
        // the next free slot.
        optionsarray = Primitive.SetArrayValue(correctoption, optionsarray, 1);
        optionindex = 2;
        optionsarraypic = Primitive.SetArrayValue(correctoptionpic, optionsarraypic, 1);
        optionsarraysound = Primitive.SetArrayValue(correctoptionsound, optionsarraysound, 1);
        // The scan starts at a random index and wraps round from 12 to 1 until slots 2 to 4 are
        // filled, so each question draws its distractors from a different part of the list.
        for (i = Math.GetRandomNumber(12); Primitive.ConvertToBoolean(optionindex <= 4); i = Math.Remainder(i, 12) + 1) {
            // An entry is taken only if its text differs from the correct word, so a copy of the
            // correct word at another index is skipped too. The loop ends only after three such
            // entries are found, so the list needs at least three entries unlike the correct word
            // or it never stops. For example, with correctindex 12 and a start of 11, it visits
            // 11, 12 (skipped), 1 and 2, filling slots 2, 3 and 4.
            if (Primitive.ConvertToBoolean(Primitive.op_And((optionindex <= 4), Primitive.GetArrayValue(foodanddrinks, i) != correctoption))) {
                // The picture and sound come from the same index i as the word, so each slot's
                // triple stays aligned.
                optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(foodanddrinks, i), optionsarray, optionindex);
                optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(foodanddrinkspics, i), optionsarraypic, optionindex);
                optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(foodanddrinkssounds, i), optionsarraysound, optionindex);
                optionindex = optionindex + 1;
            }
        }
        // Walks i down from the item count of optionsarray, 4 when only slots 1 to 4 hold values,
        // swapping slot i with a random slot j from 1 to i; j may equal i, which leaves that slot
        // in place. For example, drawing j as 2, 3 and 1 swaps slots 4 and 2, keeps slot 3, then
        // swaps slots 2 and 1.
        for (i = Array.GetItemCount(optionsarray); Primitive.ConvertToBoolean(i >= 2); i = i - 1) {
            j = Math.GetRandomNumber(i);
            temp = Primitive.GetArrayValue(optionsarray, i);
            temp1 = Primitive.GetArrayValue(optionsarraypic, i);
            temp2 = Primitive.GetArrayValue(optionsarraysound, i);
            // The same j is applied to all three arrays, so a word keeps its own picture and sound
            // after the swap.
            optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarray, j), optionsarray, i);
            optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraypic, j), optionsarraypic, i);
            optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraysound, j), optionsarraysound, i);
            optionsarray = Primitive.SetArrayValue(temp, optionsarray, j);
            optionsarraypic = Primitive.SetArrayValue(temp1, optionsarraypic, j);
            optionsarraysound = Primitive.SetArrayValue(temp2, optionsarraysound, j);
        }
        // The heading is drawn at size 40 while the brush is still white; the size is then set to
        // 25 and the brush to black before the buttons and images are added.
        GraphicsWindow.FontSize = 40;
        GraphicsWindow.DrawText(730, 135, correctoption);
        GraphicsWindow.FontSize = 25;
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        // Buttons sit at x 400 and 800 on rows y 400 and 700, each with a sound button 155 pixels
        // to its right and its picture drawn 164 pixels above the row.
        op1 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 1), 400, 400);
        op1s = Controls.AddButton("🎶", 555, 400);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 1), 400, 236);
        op2 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 2), 800, 400);
        op2s = Controls.AddButton("🎶", 955, 400);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 2), 800, 236);
        op3 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 3), 400, 700);
        op3s = Controls.AddButton("🎶", 555, 700);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 3), 400, 536);
        op4 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 4), 800, 700);
        op4s = Controls.AddButton("🎶", 955, 700);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 4), 800, 536);
    }

    /// <summary>
    /// Same steps as foodanddrinkoptions, reading the bodyparts, bodypartspics and bodypartssounds
    /// lists instead.
    /// </summary>
    internal static void bodypartsoptions()
    {
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        // Any of the 12 indices can be the answer, and the chosen triple becomes slot 1 before the
        // fill and the shuffle.
        correctindex = Math.GetRandomNumber(12);
        correctoption = Primitive.GetArrayValue(bodyparts, correctindex);
        correctoptionpic = Primitive.GetArrayValue(bodypartspics, correctindex);
        correctoptionsound = Primitive.GetArrayValue(bodypartssounds, correctindex);
        optionsarray = Primitive.SetArrayValue(correctoption, optionsarray, 1);
        optionindex = 2;
        optionsarraypic = Primitive.SetArrayValue(correctoptionpic, optionsarraypic, 1);
        optionsarraysound = Primitive.SetArrayValue(correctoptionsound, optionsarraysound, 1);
        for (i = Math.GetRandomNumber(12); Primitive.ConvertToBoolean(optionindex <= 4); i = Math.Remainder(i, 12) + 1) {
            // The text comparison with correctoption decides which body part entries may be
            // distractors; the picture and sound follow the word's index.
            if (Primitive.ConvertToBoolean(Primitive.op_And((optionindex <= 4), Primitive.GetArrayValue(bodyparts, i) != correctoption))) {
                optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(bodyparts, i), optionsarray, optionindex);
                optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(bodypartspics, i), optionsarraypic, optionindex);
                optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(bodypartssounds, i), optionsarraysound, optionindex);
                optionindex = optionindex + 1;
            }
        }
        // After this shuffle slot 1 no longer marks the correct answer; correctoption still holds
        // its text.
        for (i = Array.GetItemCount(optionsarray); Primitive.ConvertToBoolean(i >= 2); i = i - 1) {
            j = Math.GetRandomNumber(i);
            temp = Primitive.GetArrayValue(optionsarray, i);
            temp1 = Primitive.GetArrayValue(optionsarraypic, i);
            temp2 = Primitive.GetArrayValue(optionsarraysound, i);
            optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarray, j), optionsarray, i);
            optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraypic, j), optionsarraypic, i);
            optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraysound, j), optionsarraysound, i);
            optionsarray = Primitive.SetArrayValue(temp, optionsarray, j);
            optionsarraypic = Primitive.SetArrayValue(temp1, optionsarraypic, j);
            optionsarraysound = Primitive.SetArrayValue(temp2, optionsarraysound, j);
        }
        GraphicsWindow.FontSize = 40;
        GraphicsWindow.DrawText(730, 135, correctoption);
        GraphicsWindow.FontSize = 25;
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        // The buttons show the shuffled words in slot order: slots 1 and 2 form the top row, and
        // slots 3 and 4 the bottom row.
        op1 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 1), 400, 400);
        op1s = Controls.AddButton("🎶", 555, 400);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 1), 400, 236);
        op2 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 2), 800, 400);
        op2s = Controls.AddButton("🎶", 955, 400);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 2), 800, 236);
        op3 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 3), 400, 700);
        op3s = Controls.AddButton("🎶", 555, 700);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 3), 400, 536);
        op4 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 4), 800, 700);
        op4s = Controls.AddButton("🎶", 955, 700);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 4), 800, 536);
    }

    /// <summary>
    /// Same steps again, over numbersandcounting and its picture and sound lists.
    /// </summary>
    internal static void numbersandcountingoptions()
    {
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        correctindex = Math.GetRandomNumber(12);
        correctoption = Primitive.GetArrayValue(numbersandcounting, correctindex);
        correctoptionpic = Primitive.GetArrayValue(numbersandcountingpics, correctindex);
        correctoptionsound = Primitive.GetArrayValue(numbersandcountingsounds, correctindex);
        optionsarray = Primitive.SetArrayValue(correctoption, optionsarray, 1);
        optionindex = 2;
        optionsarraypic = Primitive.SetArrayValue(correctoptionpic, optionsarraypic, 1);
        optionsarraysound = Primitive.SetArrayValue(correctoptionsound, optionsarraysound, 1);
        for (i = Math.GetRandomNumber(12); Primitive.ConvertToBoolean(optionindex <= 4); i = Math.Remainder(i, 12) + 1) {
            // An entry whose text equals the correct one is never offered as a distractor, even
            // when it comes from a different index.
            if (Primitive.ConvertToBoolean(Primitive.op_And((optionindex <= 4), Primitive.GetArrayValue(numbersandcounting, i) != correctoption))) {
                optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(numbersandcounting, i), optionsarray, optionindex);
                optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(numbersandcountingpics, i), optionsarraypic, optionindex);
                optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(numbersandcountingsounds, i), optionsarraysound, optionindex);
                optionindex = optionindex + 1;
            }
        }
        // Every array is changed only through swaps, so slots 1 to 4 still hold the same four
        // triples afterwards, just in a new order.
        for (i = Array.GetItemCount(optionsarray); Primitive.ConvertToBoolean(i >= 2); i = i - 1) {
            j = Math.GetRandomNumber(i);
            temp = Primitive.GetArrayValue(optionsarray, i);
            temp1 = Primitive.GetArrayValue(optionsarraypic, i);
            temp2 = Primitive.GetArrayValue(optionsarraysound, i);
            optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarray, j), optionsarray, i);
            optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraypic, j), optionsarraypic, i);
            optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraysound, j), optionsarraysound, i);
            optionsarray = Primitive.SetArrayValue(temp, optionsarray, j);
            optionsarraypic = Primitive.SetArrayValue(temp1, optionsarraypic, j);
            optionsarraysound = Primitive.SetArrayValue(temp2, optionsarraysound, j);
        }
        GraphicsWindow.FontSize = 40;
        GraphicsWindow.DrawText(730, 135, correctoption);
        GraphicsWindow.FontSize = 25;
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        // All four sound buttons show the same label, so only the names kept in op1s to op4s tell
        // them apart.
        op1 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 1), 400, 400);
        op1s = Controls.AddButton("🎶", 555, 400);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 1), 400, 236);
        op2 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 2), 800, 400);
        op2s = Controls.AddButton("🎶", 955, 400);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 2), 800, 236);
        op3 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 3), 400, 700);
        op3s = Controls.AddButton("🎶", 555, 700);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 3), 400, 536);
        op4 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 4), 800, 700);
        op4s = Controls.AddButton("🎶", 955, 700);
        // Nothing is returned; the question exists only as these controls and drawings plus the
        // shared fields set above.
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 4), 800, 536);
    }
}
