/*
 * Each of the three methods sets up one four-choice round for its own category, reading its name,
 * picture and sound arrays as parallel lists of 12 entries indexed from 1. A random entry becomes
 * the answer and goes into slot 1 of optionsarray, optionsarraypic and optionsarraysound, and a
 * wrapping scan fills slots 2 to 4 with other entries. A shuffle then mixes the four slots while
 * keeping each name with its picture and sound. Last, the answer's name is drawn as the prompt,
 * with a 2x2 grid of option buttons, sound buttons and pictures. Results go into shared static
 * fields (correctoption, the options arrays, op1 to op4s), which each call overwrites.
 */
using Microsoft.SmallBasic;
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Takes the answer and distractors from everydayobjects, everydayobjectspics and
	/// everydayobjectssounds, using the same index in all three so name, picture and sound stay
	/// matched.
	/// </summary>
	internal static void everydayobjectsoptions()
	{
		GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
		// GetRandomNumber(12) returns 1 to 12, which matches the 1-based entries of the category
		// arrays.
		correctindex = Math.GetRandomNumber(12);
		correctoption = Primitive.GetArrayValue(everydayobjects, correctindex);
		correctoptionpic = Primitive.GetArrayValue(everydayobjectspics, correctindex);
		correctoptionsound = Primitive.GetArrayValue(everydayobjectssounds, correctindex);
		optionsarray = Primitive.SetArrayValue(correctoption, optionsarray, 1);
		// optionindex is the next free slot, and the scan loop below ends once it passes 4.
		optionindex = 2;
		optionsarraypic = Primitive.SetArrayValue(correctoptionpic, optionsarraypic, 1);
		optionsarraysound = Primitive.SetArrayValue(correctoptionsound, optionsarraysound, 1);
		// The scan starts at a random entry so the distractors vary between rounds. It wraps round
		// from entry 12 to entry 1 and stops once slots 2 to 4 are filled.
		i = Math.GetRandomNumber(12);
		// The scan needs at least three entries whose name differs from correctoption, or
		// optionindex never reaches 5 and the loop does not end. With unique names it takes at
		// most four steps over neighbouring entries, so no distractor repeats.
		while (Primitive.ConvertToBoolean((optionindex <= 4)))
		{
			// Entries are compared by name, so any entry sharing the answer's name is skipped
			// along with the answer itself. The optionindex test only repeats the loop condition.
			if (Primitive.ConvertToBoolean(Primitive.op_And((optionindex <= 4), Primitive.GetArrayValue(everydayobjects, i) != correctoption)))
			{
				optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(everydayobjects, i), optionsarray, optionindex);
				optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(everydayobjectspics, i), optionsarraypic, optionindex);
				optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(everydayobjectssounds, i), optionsarraysound, optionindex);
				optionindex = optionindex + 1;
			}
			// Wrap example: i = 12 gives Remainder 0 + 1 = 1, while i = 5 gives 5 + 1 = 6.
			i = Math.Remainder(i, 12) + 1;
		}
		// The shuffle runs from the top down. i starts at the item count, which is 4 when only
		// slots 1 to 4 are set, and the last pass is i = 2.
		i = Array.GetItemCount(optionsarray);
		// The -1 < 0 test is always true, so the condition reduces to i >= 2.
		while ((Primitive.ConvertToBoolean((-1 < 0)) ? Primitive.ConvertToBoolean((i >= 2)) : Primitive.ConvertToBoolean((i <= 2))))
		{
			// j falls in 1 to i and may equal i, which leaves that slot in place. Swapping each
			// slot with a random slot at or below it gives a Fisher-Yates shuffle.
			j = Math.GetRandomNumber(i);
			// The same i and j are used for all three arrays, so a name, its picture and its sound
			// move together. Afterwards the answer can sit in any slot, and only correctoption and
			// its picture and sound fields still identify it.
			temp = Primitive.GetArrayValue(optionsarray, i);
			temp1 = Primitive.GetArrayValue(optionsarraypic, i);
			temp2 = Primitive.GetArrayValue(optionsarraysound, i);
			optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarray, j), optionsarray, i);
			optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraypic, j), optionsarraypic, i);
			optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraysound, j), optionsarraysound, i);
			optionsarray = Primitive.SetArrayValue(temp, optionsarray, j);
			optionsarraypic = Primitive.SetArrayValue(temp1, optionsarraypic, j);
			optionsarraysound = Primitive.SetArrayValue(temp2, optionsarraysound, j);
			i = i - 1;
		}
		// The prompt word is drawn at size 40 while BrushColor is still the white set at the top.
		GraphicsWindow.FontSize = 40;
		GraphicsWindow.DrawText(730, 135, correctoption);
		// The smaller font and black brush are set before any button is created.
		GraphicsWindow.FontSize = 25;
		GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
		// Option buttons sit at x 400 and 800 and y 400 and 700. Each sound button is 155 to the
		// right of its option button, and each picture is 164 above it (400 - 236).
		op1 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 1), 400, 400);
		// The sound buttons carry only a music-note label, and their names are kept in op1s to
		// op4s. No sound is played here.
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
	/// Builds the same round from geometricshapes, geometricshapespics and geometricshapessounds,
	/// with identical layout and shared fields.
	/// </summary>
	internal static void geometricshapesoptions()
	{
		GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
		correctindex = Math.GetRandomNumber(12);
		correctoption = Primitive.GetArrayValue(geometricshapes, correctindex);
		correctoptionpic = Primitive.GetArrayValue(geometricshapespics, correctindex);
		correctoptionsound = Primitive.GetArrayValue(geometricshapessounds, correctindex);
		optionsarray = Primitive.SetArrayValue(correctoption, optionsarray, 1);
		optionindex = 2;
		optionsarraypic = Primitive.SetArrayValue(correctoptionpic, optionsarraypic, 1);
		optionsarraysound = Primitive.SetArrayValue(correctoptionsound, optionsarraysound, 1);
		// The scan starts at a random entry and wraps round from 12 to 1.
		i = Math.GetRandomNumber(12);
		// As in the first method, this needs three entries named differently from correctoption,
		// or the loop does not end.
		while (Primitive.ConvertToBoolean((optionindex <= 4)))
		{
			if (Primitive.ConvertToBoolean(Primitive.op_And((optionindex <= 4), Primitive.GetArrayValue(geometricshapes, i) != correctoption)))
			{
				optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(geometricshapes, i), optionsarray, optionindex);
				optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(geometricshapespics, i), optionsarraypic, optionindex);
				optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(geometricshapessounds, i), optionsarraysound, optionindex);
				optionindex = optionindex + 1;
			}
			// Example: i = 12 wraps to 1, and any other i moves up by one.
			i = Math.Remainder(i, 12) + 1;
		}
		i = Array.GetItemCount(optionsarray);
		// The always-true -1 < 0 leaves i >= 2, so slots 4 down to 2 are each swapped with a
		// random slot at or below them in all three arrays at once.
		while ((Primitive.ConvertToBoolean((-1 < 0)) ? Primitive.ConvertToBoolean((i >= 2)) : Primitive.ConvertToBoolean((i <= 2))))
		{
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
			i = i - 1;
		}
		GraphicsWindow.FontSize = 40;
		// The prompt is drawn in white at size 40, before the brush turns black for the buttons.
		GraphicsWindow.DrawText(730, 135, correctoption);
		GraphicsWindow.FontSize = 25;
		GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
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
	/// Builds the same round again over clothing, clothingpics and clothingsounds, differing from
	/// the other two only in these source arrays.
	/// </summary>
	internal static void clothingoptions()
	{
		GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
		correctindex = Math.GetRandomNumber(12);
		correctoption = Primitive.GetArrayValue(clothing, correctindex);
		correctoptionpic = Primitive.GetArrayValue(clothingpics, correctindex);
		correctoptionsound = Primitive.GetArrayValue(clothingsounds, correctindex);
		optionsarray = Primitive.SetArrayValue(correctoption, optionsarray, 1);
		optionindex = 2;
		optionsarraypic = Primitive.SetArrayValue(correctoptionpic, optionsarraypic, 1);
		optionsarraysound = Primitive.SetArrayValue(correctoptionsound, optionsarraysound, 1);
		// The scan starts at a random entry and wraps round from 12 to 1.
		i = Math.GetRandomNumber(12);
		while (Primitive.ConvertToBoolean((optionindex <= 4)))
		{
			// Skips any entry named like the answer and needs three others, or the loop does not
			// end.
			if (Primitive.ConvertToBoolean(Primitive.op_And((optionindex <= 4), Primitive.GetArrayValue(clothing, i) != correctoption)))
			{
				optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(clothing, i), optionsarray, optionindex);
				optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(clothingpics, i), optionsarraypic, optionindex);
				optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(clothingsounds, i), optionsarraysound, optionindex);
				optionindex = optionindex + 1;
			}
			i = Math.Remainder(i, 12) + 1;
		}
		i = Array.GetItemCount(optionsarray);
		// This is the same downward shuffle. -1 < 0 is always true, so it runs while i >= 2.
		while ((Primitive.ConvertToBoolean((-1 < 0)) ? Primitive.ConvertToBoolean((i >= 2)) : Primitive.ConvertToBoolean((i <= 2))))
		{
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
			i = i - 1;
		}
		GraphicsWindow.FontSize = 40;
		GraphicsWindow.DrawText(730, 135, correctoption);
		GraphicsWindow.FontSize = 25;
		GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
		// This is the same 2x2 grid, with sound buttons 155 to the right of and pictures 164 above
		// each option button.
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
}
