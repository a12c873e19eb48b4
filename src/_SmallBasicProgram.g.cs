internal sealed partial class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive path;

    private static Microsoft.SmallBasic.Library.Primitive canrunanswerclicked;

    private static Microsoft.SmallBasic.Library.Primitive background;

    private static Microsoft.SmallBasic.Library.Primitive background_rules;

    private static Microsoft.SmallBasic.Library.Primitive background_level_1;

    private static Microsoft.SmallBasic.Library.Primitive background_level_2;

    private static Microsoft.SmallBasic.Library.Primitive background_level_3;

    private static Microsoft.SmallBasic.Library.Primitive background_level_4;

    private static Microsoft.SmallBasic.Library.Primitive background_level_5;

    private static Microsoft.SmallBasic.Library.Primitive background_level_6;

    private static Microsoft.SmallBasic.Library.Primitive background_level_7;

    private static Microsoft.SmallBasic.Library.Primitive background_level_8;

    private static Microsoft.SmallBasic.Library.Primitive background_level_9;

    private static Microsoft.SmallBasic.Library.Primitive background_level_10;

    private static Microsoft.SmallBasic.Library.Primitive background_levels_selector;

    private static Microsoft.SmallBasic.Library.Primitive backgroundsound;

    private static Microsoft.SmallBasic.Library.Primitive winnersound;

    private static Microsoft.SmallBasic.Library.Primitive gameoversound;

    private static Microsoft.SmallBasic.Library.Primitive soundflag;

    private static Microsoft.SmallBasic.Library.Primitive colors;

    private static Microsoft.SmallBasic.Library.Primitive colorspics;

    private static Microsoft.SmallBasic.Library.Primitive colorssounds;

    private static Microsoft.SmallBasic.Library.Primitive animals;

    private static Microsoft.SmallBasic.Library.Primitive animalspics;

    private static Microsoft.SmallBasic.Library.Primitive animalsounds;

    private static Microsoft.SmallBasic.Library.Primitive everydayobjects;

    private static Microsoft.SmallBasic.Library.Primitive everydayobjectspics;

    private static Microsoft.SmallBasic.Library.Primitive everydayobjectssounds;

    private static Microsoft.SmallBasic.Library.Primitive geometricshapes;

    private static Microsoft.SmallBasic.Library.Primitive geometricshapespics;

    private static Microsoft.SmallBasic.Library.Primitive geometricshapessounds;

    private static Microsoft.SmallBasic.Library.Primitive clothing;

    private static Microsoft.SmallBasic.Library.Primitive clothingpics;

    private static Microsoft.SmallBasic.Library.Primitive clothingsounds;

    private static Microsoft.SmallBasic.Library.Primitive foodanddrinks;

    private static Microsoft.SmallBasic.Library.Primitive foodanddrinkspics;

    private static Microsoft.SmallBasic.Library.Primitive foodanddrinkssounds;

    private static Microsoft.SmallBasic.Library.Primitive bodyparts;

    private static Microsoft.SmallBasic.Library.Primitive bodypartspics;

    private static Microsoft.SmallBasic.Library.Primitive bodypartssounds;

    private static Microsoft.SmallBasic.Library.Primitive numbersandcounting;

    private static Microsoft.SmallBasic.Library.Primitive numbersandcountingpics;

    private static Microsoft.SmallBasic.Library.Primitive numbersandcountingsounds;

    private static Microsoft.SmallBasic.Library.Primitive timeandweather;

    private static Microsoft.SmallBasic.Library.Primitive timeandweatherpics;

    private static Microsoft.SmallBasic.Library.Primitive timeandweathersounds;

    private static Microsoft.SmallBasic.Library.Primitive actionsandverbs;

    private static Microsoft.SmallBasic.Library.Primitive actionsandverbspics;

    private static Microsoft.SmallBasic.Library.Primitive actionsandverbssounds;

    private static Microsoft.SmallBasic.Library.Primitive levelbuttons;

    private static Microsoft.SmallBasic.Library.Primitive startbutton;

    private static Microsoft.SmallBasic.Library.Primitive exitbutton;

    private static Microsoft.SmallBasic.Library.Primitive nextbutton;

    private static Microsoft.SmallBasic.Library.Primitive returnbuttona;

    private static Microsoft.SmallBasic.Library.Primitive clickedbutton;

    private static Microsoft.SmallBasic.Library.Primitive level;

    private static Microsoft.SmallBasic.Library.Primitive returnbuttonb;

    private static Microsoft.SmallBasic.Library.Primitive correctindex;

    private static Microsoft.SmallBasic.Library.Primitive correctoption;

    private static Microsoft.SmallBasic.Library.Primitive correctoptionpic;

    private static Microsoft.SmallBasic.Library.Primitive correctoptionsound;

    private static Microsoft.SmallBasic.Library.Primitive optionsarray;

    private static Microsoft.SmallBasic.Library.Primitive optionindex;

    private static Microsoft.SmallBasic.Library.Primitive optionsarraypic;

    private static Microsoft.SmallBasic.Library.Primitive optionsarraysound;

    private static Microsoft.SmallBasic.Library.Primitive i;

    private static Microsoft.SmallBasic.Library.Primitive j;

    private static Microsoft.SmallBasic.Library.Primitive temp;

    private static Microsoft.SmallBasic.Library.Primitive temp1;

    private static Microsoft.SmallBasic.Library.Primitive temp2;

    private static Microsoft.SmallBasic.Library.Primitive op1;

    private static Microsoft.SmallBasic.Library.Primitive op1s;

    private static Microsoft.SmallBasic.Library.Primitive op2;

    private static Microsoft.SmallBasic.Library.Primitive op2s;

    private static Microsoft.SmallBasic.Library.Primitive op3;

    private static Microsoft.SmallBasic.Library.Primitive op3s;

    private static Microsoft.SmallBasic.Library.Primitive op4;

    private static Microsoft.SmallBasic.Library.Primitive op4s;

    private static Microsoft.SmallBasic.Library.Primitive returnbutton;

    private static Microsoft.SmallBasic.Library.Primitive currentlevel;

    private static Microsoft.SmallBasic.Library.Primitive clickedanswerbutton;
}
