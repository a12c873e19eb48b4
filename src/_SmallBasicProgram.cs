/*
 * Sets up a 1400 by 800 graphics window and builds every asset path the game needs: backgrounds,
 * music and effect sounds, and ten word categories. Each category is three parallel tables holding
 * a word, a picture path and a sound path, keyed "1" to "12". All of these are class-level fields,
 * so the button-click handler and the menu code can read them later. The order matters: the tables
 * are filled first, then the click handler is attached, then the main menu is created. After that
 * the main thread only loops the background music until soundflag stops being 1, and then the
 * program ends.
 */
using System.IO;
using Microsoft.SmallBasic;
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed partial class _SmallBasicProgram
{
    // Main method
    internal static void _Main()
    {
        // Graphics window setup
        SmallBasicApplication.BeginProgram();
        // The size is set right after BeginProgram and before anything is drawn, so the menu and
        // backgrounds are laid out on a window that is already 1400 by 800.
        GraphicsWindow.Width = 1400;
        GraphicsWindow.Height = 800;

        // Starting program...
        path = Program.Directory;
        // Starts as the text "True", the form Small Basic uses for a true boolean. Code that tests
        // it has to compare against that exact text.
        canrunanswerclicked="True";
        // There is one background for the start screen and one for the rules screen. After those
        // come ten numbered level backgrounds and one level-selector background, all in the same
        // Background folder.
        background = path + ".\\Pics\\Background\\background.png";
        background_rules = path + ".\\Pics\\Background\\backgroundrules.png";
        background_level_1 = path + ".\\Pics\\Background\\backgroundlevel1.png";
        background_level_2 = path + ".\\Pics\\Background\\backgroundlevel2.png";
        background_level_3 = path + ".\\Pics\\Background\\backgroundlevel3.png";
        background_level_4 = path + ".\\Pics\\Background\\backgroundlevel4.png";
        background_level_5 = path + ".\\Pics\\Background\\backgroundlevel5.png";
        background_level_6 = path + ".\\Pics\\Background\\backgroundlevel6.png";
        background_level_7 = path + ".\\Pics\\Background\\backgroundlevel7.png";
        background_level_8 = path + ".\\Pics\\Background\\backgroundlevel8.png";
        background_level_9 = path + ".\\Pics\\Background\\backgroundlevel9.png";
        background_level_10 = path + ".\\Pics\\Background\\backgroundlevel10.png";
        background_levels_selector = path + ".\\Pics\\Background\\backgroundlevelselector.png";
        // The music track is the only sound looped by the loop at the end of this method. The
        // winner and game-over clips are only stored here.
        backgroundsound = path + ".\\Sounds\\Sounds\\gamemusic.mp3";
        winnersound = path + ".\\Sounds\\Sounds\\Success.wav";
        gameoversound = path + ".\\Sounds\\Sounds\\GameOver.wav";
        // The music loop at the end of this method runs only while this value is 1. Nothing inside
        // that loop changes it, so only code running outside the loop body, such as an event
        // handler, can end the program this way.
        soundflag = 1;
        // This is the first of ten categories. Each one uses three tables that must stay aligned
        // by key. For example, key "3" gives "Green" here, green.png in colorspics and Green.wav
        // in colorssounds. Adding, removing or reordering an entry means changing all three tables
        // together.
        colors["1"] = "Red";
        colors["2"] = "Yellow";
        colors["3"] = "Green";
        colors["4"] = "Blue";
        colors["5"] = "Black";
        colors["6"] = "White";
        colors["7"] = "Purple";
        colors["8"] = "Pink";
        colors["9"] = "Orange";
        colors["10"] = "Brown";
        colors["11"] = "Gray";
        colors["12"] = "Gold";
        // The colour pictures live in the Level1 folder. Each later category uses the next
        // numbered folder, up to Level10 for the action words.
        colorspics["1"] = path + ".\\Pics\\Level1\\red.png";
        colorspics["2"] = path + ".\\Pics\\Level1\\yellow.png";
        colorspics["3"] = path + ".\\Pics\\Level1\\green.png";
        colorspics["4"] = path + ".\\Pics\\Level1\\blue.png";
        colorspics["5"] = path + ".\\Pics\\Level1\\black.png";
        colorspics["6"] = path + ".\\Pics\\Level1\\white.png";
        colorspics["7"] = path + ".\\Pics\\Level1\\purple.png";
        colorspics["8"] = path + ".\\Pics\\Level1\\pink.png";
        colorspics["9"] = path + ".\\Pics\\Level1\\orange.png";
        colorspics["10"] = path + ".\\Pics\\Level1\\brown.png";
        colorspics["11"] = path + ".\\Pics\\Level1\\gray.png";
        colorspics["12"] = path + ".\\Pics\\Level1\\gold.png";
        // Sound files are grouped by category folder under Sounds, not by level number. Their
        // names are capitalised, while the picture files are lower case.
        colorssounds["1"] = path + ".\\Sounds\\Colors\\Red.wav";
        colorssounds["2"] = path + ".\\Sounds\\Colors\\Yellow.wav";
        colorssounds["3"] = path + ".\\Sounds\\Colors\\Green.wav";
        colorssounds["4"] = path + ".\\Sounds\\Colors\\Blue.wav";
        colorssounds["5"] = path + ".\\Sounds\\Colors\\Black.wav";
        colorssounds["6"] = path + ".\\Sounds\\Colors\\White.wav";
        colorssounds["7"] = path + ".\\Sounds\\Colors\\Purple.wav";
        colorssounds["8"] = path + ".\\Sounds\\Colors\\Pink.wav";
        colorssounds["9"] = path + ".\\Sounds\\Colors\\Orange.wav";
        colorssounds["10"] = path + ".\\Sounds\\Colors\\Brown.wav";
        colorssounds["11"] = path + ".\\Sounds\\Colors\\Gray.wav";
        colorssounds["12"] = path + ".\\Sounds\\Colors\\Gold.wav";
        // This is the second category, animals, with keys "1" to "12" shared with animalspics and
        // animalsounds.
        animals["1"] = "Dog";
        animals["2"] = "Cat";
        animals["3"] = "Elephant";
        animals["4"] = "Lion";
        animals["5"] = "Bird";
        animals["6"] = "Fish";
        animals["7"] = "Frog";
        animals["8"] = "Bear";
        animals["9"] = "Rabbit";
        animals["10"] = "Turtle";
        animals["11"] = "Giraffe";
        animals["12"] = "Monkey";
        // The animal pictures are in Level2. Only the file name in each path changes from one key
        // to the next.
        animalspics["1"] = path + ".\\Pics\\Level2\\dog.png";
        animalspics["2"] = path + ".\\Pics\\Level2\\cat.png";
        animalspics["3"] = path + ".\\Pics\\Level2\\elephant.png";
        animalspics["4"] = path + ".\\Pics\\Level2\\lion.png";
        animalspics["5"] = path + ".\\Pics\\Level2\\bird.png";
        animalspics["6"] = path + ".\\Pics\\Level2\\fish.png";
        animalspics["7"] = path + ".\\Pics\\Level2\\frog.png";
        animalspics["8"] = path + ".\\Pics\\Level2\\bear.png";
        animalspics["9"] = path + ".\\Pics\\Level2\\rabbit.png";
        animalspics["10"] = path + ".\\Pics\\Level2\\turtle.png";
        // Key "11" points at girrafe.png, which is spelled differently from "Giraffe" in animals.
        // The file on disk must carry exactly this spelling or the picture will not be found.
        animalspics["11"] = path + ".\\Pics\\Level2\\girrafe.png";
        animalspics["12"] = path + ".\\Pics\\Level2\\monkey.png";
        // The animal sounds are in Sounds\Animals. Key "11" here uses the spelling Giraffe.wav,
        // unlike the picture path.
        animalsounds["1"] = path + ".\\Sounds\\Animals\\Dog.wav";
        animalsounds["2"] = path + ".\\Sounds\\Animals\\Cat.wav";
        animalsounds["3"] = path + ".\\Sounds\\Animals\\Elephant.wav";
        animalsounds["4"] = path + ".\\Sounds\\Animals\\Lion.wav";
        animalsounds["5"] = path + ".\\Sounds\\Animals\\Bird.wav";
        animalsounds["6"] = path + ".\\Sounds\\Animals\\Fish.wav";
        animalsounds["7"] = path + ".\\Sounds\\Animals\\Frog.wav";
        animalsounds["8"] = path + ".\\Sounds\\Animals\\Bear.wav";
        animalsounds["9"] = path + ".\\Sounds\\Animals\\Rabbit.wav";
        animalsounds["10"] = path + ".\\Sounds\\Animals\\Turtle.wav";
        animalsounds["11"] = path + ".\\Sounds\\Animals\\Giraffe.wav";
        animalsounds["12"] = path + ".\\Sounds\\Animals\\Monkey.wav";
        // This is the third category, everyday objects. Its pictures are in Level3 and its sounds
        // in Sounds\EverydayObjects.
        everydayobjects["1"] = "Table";
        everydayobjects["2"] = "Chair";
        everydayobjects["3"] = "Bed";
        everydayobjects["4"] = "Car";
        everydayobjects["5"] = "Book";
        everydayobjects["6"] = "Ball";
        everydayobjects["7"] = "Cup";
        everydayobjects["8"] = "Laptop";
        everydayobjects["9"] = "Phone";
        everydayobjects["10"] = "Door";
        everydayobjects["11"] = "Window";
        everydayobjects["12"] = "Clock";
        // The picture for each key is the lower-case word with .png, for example key "8" "Laptop"
        // gives laptop.png.
        everydayobjectspics["1"] = path + ".\\Pics\\Level3\\table.png";
        everydayobjectspics["2"] = path + ".\\Pics\\Level3\\chair.png";
        everydayobjectspics["3"] = path + ".\\Pics\\Level3\\bed.png";
        everydayobjectspics["4"] = path + ".\\Pics\\Level3\\car.png";
        everydayobjectspics["5"] = path + ".\\Pics\\Level3\\book.png";
        everydayobjectspics["6"] = path + ".\\Pics\\Level3\\ball.png";
        everydayobjectspics["7"] = path + ".\\Pics\\Level3\\cup.png";
        everydayobjectspics["8"] = path + ".\\Pics\\Level3\\laptop.png";
        everydayobjectspics["9"] = path + ".\\Pics\\Level3\\phone.png";
        everydayobjectspics["10"] = path + ".\\Pics\\Level3\\door.png";
        everydayobjectspics["11"] = path + ".\\Pics\\Level3\\window.png";
        everydayobjectspics["12"] = path + ".\\Pics\\Level3\\clock.png";
        everydayobjectssounds["1"] = path + ".\\Sounds\\EverydayObjects\\Table.wav";
        everydayobjectssounds["2"] = path + ".\\Sounds\\EverydayObjects\\Chair.wav";
        everydayobjectssounds["3"] = path + ".\\Sounds\\EverydayObjects\\Bed.wav";
        everydayobjectssounds["4"] = path + ".\\Sounds\\EverydayObjects\\Car.wav";
        everydayobjectssounds["5"] = path + ".\\Sounds\\EverydayObjects\\Book.wav";
        everydayobjectssounds["6"] = path + ".\\Sounds\\EverydayObjects\\Ball.wav";
        everydayobjectssounds["7"] = path + ".\\Sounds\\EverydayObjects\\Cup.wav";
        everydayobjectssounds["8"] = path + ".\\Sounds\\EverydayObjects\\Laptop.wav";
        everydayobjectssounds["9"] = path + ".\\Sounds\\EverydayObjects\\Phone.wav";
        everydayobjectssounds["10"] = path + ".\\Sounds\\EverydayObjects\\Door.wav";
        everydayobjectssounds["11"] = path + ".\\Sounds\\EverydayObjects\\Window.wav";
        everydayobjectssounds["12"] = path + ".\\Sounds\\EverydayObjects\\Clock.wav";
        // This is the fourth category, geometric shapes, kept aligned by key with
        // geometricshapespics and geometricshapessounds.
        geometricshapes["1"] = "Circle";
        geometricshapes["2"] = "Square";
        geometricshapes["3"] = "Triangle";
        geometricshapes["4"] = "Rectangle";
        geometricshapes["5"] = "Diamond";
        geometricshapes["6"] = "Oval";
        geometricshapes["7"] = "Pentagon";
        geometricshapes["8"] = "Hexagon";
        geometricshapes["9"] = "Octagon";
        geometricshapes["10"] = "Star";
        geometricshapes["11"] = "Heart";
        geometricshapes["12"] = "Cross";
        // The shape pictures are in Level4. Key "5" "Diamond" maps to diamond.png and Diamond.wav.
        geometricshapespics["1"] = path + ".\\Pics\\Level4\\circle.png";
        geometricshapespics["2"] = path + ".\\Pics\\Level4\\square.png";
        geometricshapespics["3"] = path + ".\\Pics\\Level4\\triangle.png";
        geometricshapespics["4"] = path + ".\\Pics\\Level4\\rectangle.png";
        geometricshapespics["5"] = path + ".\\Pics\\Level4\\diamond.png";
        geometricshapespics["6"] = path + ".\\Pics\\Level4\\oval.png";
        geometricshapespics["7"] = path + ".\\Pics\\Level4\\pentagon.png";
        geometricshapespics["8"] = path + ".\\Pics\\Level4\\hexagon.png";
        geometricshapespics["9"] = path + ".\\Pics\\Level4\\octagon.png";
        geometricshapespics["10"] = path + ".\\Pics\\Level4\\star.png";
        geometricshapespics["11"] = path + ".\\Pics\\Level4\\heart.png";
        geometricshapespics["12"] = path + ".\\Pics\\Level4\\cross.png";
        geometricshapessounds["1"] = path + ".\\Sounds\\GeometricShapes\\Circle.wav";
        geometricshapessounds["2"] = path + ".\\Sounds\\GeometricShapes\\Square.wav";
        geometricshapessounds["3"] = path + ".\\Sounds\\GeometricShapes\\Triangle.wav";
        geometricshapessounds["4"] = path + ".\\Sounds\\GeometricShapes\\Rectangle.wav";
        geometricshapessounds["5"] = path + ".\\Sounds\\GeometricShapes\\Diamond.wav";
        geometricshapessounds["6"] = path + ".\\Sounds\\GeometricShapes\\Oval.wav";
        geometricshapessounds["7"] = path + ".\\Sounds\\GeometricShapes\\Pentagon.wav";
        geometricshapessounds["8"] = path + ".\\Sounds\\GeometricShapes\\Hexagon.wav";
        geometricshapessounds["9"] = path + ".\\Sounds\\GeometricShapes\\Octagon.wav";
        geometricshapessounds["10"] = path + ".\\Sounds\\GeometricShapes\\Star.wav";
        geometricshapessounds["11"] = path + ".\\Sounds\\GeometricShapes\\Heart.wav";
        geometricshapessounds["12"] = path + ".\\Sounds\\GeometricShapes\\Cross.wav";
        // This is the fifth category, clothing, with pictures in Level5 and sounds in
        // Sounds\Clothing.
        clothing["1"] = "Shirt";
        clothing["2"] = "Pants";
        clothing["3"] = "Dress";
        clothing["4"] = "Shoes";
        clothing["5"] = "Hat";
        clothing["6"] = "Socks";
        clothing["7"] = "Jacket";
        clothing["8"] = "Skirt";
        clothing["9"] = "Sweater";
        clothing["10"] = "Gloves";
        clothing["11"] = "Scarf";
        clothing["12"] = "Shorts";
        // The clothing pictures follow the same rule: the lower-case word plus .png under Level5.
        clothingpics["1"] = path + ".\\Pics\\Level5\\shirt.png";
        clothingpics["2"] = path + ".\\Pics\\Level5\\pants.png";
        clothingpics["3"] = path + ".\\Pics\\Level5\\dress.png";
        clothingpics["4"] = path + ".\\Pics\\Level5\\shoes.png";
        clothingpics["5"] = path + ".\\Pics\\Level5\\hat.png";
        clothingpics["6"] = path + ".\\Pics\\Level5\\socks.png";
        clothingpics["7"] = path + ".\\Pics\\Level5\\jacket.png";
        clothingpics["8"] = path + ".\\Pics\\Level5\\skirt.png";
        clothingpics["9"] = path + ".\\Pics\\Level5\\sweater.png";
        clothingpics["10"] = path + ".\\Pics\\Level5\\gloves.png";
        clothingpics["11"] = path + ".\\Pics\\Level5\\scarf.png";
        clothingpics["12"] = path + ".\\Pics\\Level5\\shorts.png";
        clothingsounds["1"] = path + ".\\Sounds\\Clothing\\Shirt.wav";
        clothingsounds["2"] = path + ".\\Sounds\\Clothing\\Pants.wav";
        clothingsounds["3"] = path + ".\\Sounds\\Clothing\\Dress.wav";
        clothingsounds["4"] = path + ".\\Sounds\\Clothing\\Shoes.wav";
        clothingsounds["5"] = path + ".\\Sounds\\Clothing\\Hat.wav";
        clothingsounds["6"] = path + ".\\Sounds\\Clothing\\Socks.wav";
        clothingsounds["7"] = path + ".\\Sounds\\Clothing\\Jacket.wav";
        clothingsounds["8"] = path + ".\\Sounds\\Clothing\\Skirt.wav";
        clothingsounds["9"] = path + ".\\Sounds\\Clothing\\Sweater.wav";
        clothingsounds["10"] = path + ".\\Sounds\\Clothing\\Gloves.wav";
        clothingsounds["11"] = path + ".\\Sounds\\Clothing\\Scarf.wav";
        clothingsounds["12"] = path + ".\\Sounds\\Clothing\\Shorts.wav";
        // This is the sixth category, food and drinks. Key "3" is "Orange", the same word as key
        // "9" in colors. The two are still separate entries because each category has its own
        // tables.
        foodanddrinks["1"] = "Apple";
        foodanddrinks["2"] = "Banana";
        foodanddrinks["3"] = "Orange";
        foodanddrinks["4"] = "Grapes";
        foodanddrinks["5"] = "Milk";
        foodanddrinks["6"] = "Bread";
        foodanddrinks["7"] = "Cheese";
        foodanddrinks["8"] = "Juice";
        foodanddrinks["9"] = "Water";
        foodanddrinks["10"] = "Cake";
        foodanddrinks["11"] = "Pizza";
        // The display text "Ice Cream" contains a space, but its files are ice_cream.png and
        // Ice_Cream.wav. File names in this category cannot be built from the word by simple case
        // changes.
        foodanddrinks["12"] = "Ice Cream";
        // The food pictures are in Level6. Key "12" is the only one whose file name uses an
        // underscore.
        foodanddrinkspics["1"] = path + ".\\Pics\\Level6\\apple.png";
        foodanddrinkspics["2"] = path + ".\\Pics\\Level6\\banana.png";
        foodanddrinkspics["3"] = path + ".\\Pics\\Level6\\orange.png";
        foodanddrinkspics["4"] = path + ".\\Pics\\Level6\\grapes.png";
        foodanddrinkspics["5"] = path + ".\\Pics\\Level6\\milk.png";
        foodanddrinkspics["6"] = path + ".\\Pics\\Level6\\bread.png";
        foodanddrinkspics["7"] = path + ".\\Pics\\Level6\\cheese.png";
        foodanddrinkspics["8"] = path + ".\\Pics\\Level6\\juice.png";
        foodanddrinkspics["9"] = path + ".\\Pics\\Level6\\water.png";
        foodanddrinkspics["10"] = path + ".\\Pics\\Level6\\cake.png";
        foodanddrinkspics["11"] = path + ".\\Pics\\Level6\\pizza.png";
        foodanddrinkspics["12"] = path + ".\\Pics\\Level6\\ice_cream.png";
        foodanddrinkssounds["1"] = path + ".\\Sounds\\FoodAndDrinks\\Apple.wav";
        foodanddrinkssounds["2"] = path + ".\\Sounds\\FoodAndDrinks\\Banana.wav";
        foodanddrinkssounds["3"] = path + ".\\Sounds\\FoodAndDrinks\\Orange.wav";
        foodanddrinkssounds["4"] = path + ".\\Sounds\\FoodAndDrinks\\Grapes.wav";
        foodanddrinkssounds["5"] = path + ".\\Sounds\\FoodAndDrinks\\Milk.wav";
        foodanddrinkssounds["6"] = path + ".\\Sounds\\FoodAndDrinks\\Bread.wav";
        foodanddrinkssounds["7"] = path + ".\\Sounds\\FoodAndDrinks\\Cheese.wav";
        foodanddrinkssounds["8"] = path + ".\\Sounds\\FoodAndDrinks\\Juice.wav";
        foodanddrinkssounds["9"] = path + ".\\Sounds\\FoodAndDrinks\\Water.wav";
        foodanddrinkssounds["10"] = path + ".\\Sounds\\FoodAndDrinks\\Cake.wav";
        foodanddrinkssounds["11"] = path + ".\\Sounds\\FoodAndDrinks\\Pizza.wav";
        foodanddrinkssounds["12"] = path + ".\\Sounds\\FoodAndDrinks\\Ice_Cream.wav";
        // This is the seventh category, body parts, with pictures in Level7 and sounds in
        // Sounds\BodyParts.
        bodyparts["1"] = "Head";
        bodyparts["2"] = "Eyes";
        bodyparts["3"] = "Ear";
        bodyparts["4"] = "Nose";
        bodyparts["5"] = "Mouth";
        bodyparts["6"] = "Hand";
        bodyparts["7"] = "Feet";
        bodyparts["8"] = "Fingers";
        bodyparts["9"] = "Toes";
        bodyparts["10"] = "Hair";
        bodyparts["11"] = "Teeth";
        bodyparts["12"] = "Arms";
        // Each picture name is the lower-case form of the matching bodyparts word, for example key
        // "7" "Feet" gives feet.png.
        bodypartspics["1"] = path + ".\\Pics\\Level7\\head.png";
        bodypartspics["2"] = path + ".\\Pics\\Level7\\eyes.png";
        bodypartspics["3"] = path + ".\\Pics\\Level7\\ear.png";
        bodypartspics["4"] = path + ".\\Pics\\Level7\\nose.png";
        bodypartspics["5"] = path + ".\\Pics\\Level7\\mouth.png";
        bodypartspics["6"] = path + ".\\Pics\\Level7\\hand.png";
        bodypartspics["7"] = path + ".\\Pics\\Level7\\feet.png";
        bodypartspics["8"] = path + ".\\Pics\\Level7\\fingers.png";
        bodypartspics["9"] = path + ".\\Pics\\Level7\\toes.png";
        bodypartspics["10"] = path + ".\\Pics\\Level7\\hair.png";
        bodypartspics["11"] = path + ".\\Pics\\Level7\\teeth.png";
        bodypartspics["12"] = path + ".\\Pics\\Level7\\arms.png";
        bodypartssounds["1"] = path + ".\\Sounds\\BodyParts\\Head.wav";
        bodypartssounds["2"] = path + ".\\Sounds\\BodyParts\\Eyes.wav";
        bodypartssounds["3"] = path + ".\\Sounds\\BodyParts\\Ear.wav";
        bodypartssounds["4"] = path + ".\\Sounds\\BodyParts\\Nose.wav";
        bodypartssounds["5"] = path + ".\\Sounds\\BodyParts\\Mouth.wav";
        bodypartssounds["6"] = path + ".\\Sounds\\BodyParts\\Hand.wav";
        bodypartssounds["7"] = path + ".\\Sounds\\BodyParts\\Feet.wav";
        bodypartssounds["8"] = path + ".\\Sounds\\BodyParts\\Fingers.wav";
        bodypartssounds["9"] = path + ".\\Sounds\\BodyParts\\Toes.wav";
        bodypartssounds["10"] = path + ".\\Sounds\\BodyParts\\Hair.wav";
        bodypartssounds["11"] = path + ".\\Sounds\\BodyParts\\Teeth.wav";
        bodypartssounds["12"] = path + ".\\Sounds\\BodyParts\\Arms.wav";
        // This is the eighth category, numbers. The key is not the number shown: keys "1" to "10"
        // match One to Ten, but key "11" is "Zero" and key "12" is "One Hundred". Code must look
        // the word up by key rather than convert the key to a number.
        numbersandcounting["1"] = "One";
        numbersandcounting["2"] = "Two";
        numbersandcounting["3"] = "Three";
        numbersandcounting["4"] = "Four";
        numbersandcounting["5"] = "Five";
        numbersandcounting["6"] = "Six";
        numbersandcounting["7"] = "Seven";
        numbersandcounting["8"] = "Eight";
        numbersandcounting["9"] = "Nine";
        numbersandcounting["10"] = "Ten";
        numbersandcounting["11"] = "Zero";
        numbersandcounting["12"] = "One Hundred";
        // The number pictures are in Level8. Key "12" uses one_hundred.png, and its sound at key
        // "12" uses One_Hundred.wav, with underscores in place of the space.
        numbersandcountingpics["1"] = path + ".\\Pics\\Level8\\one.png";
        numbersandcountingpics["2"] = path + ".\\Pics\\Level8\\two.png";
        numbersandcountingpics["3"] = path + ".\\Pics\\Level8\\three.png";
        numbersandcountingpics["4"] = path + ".\\Pics\\Level8\\four.png";
        numbersandcountingpics["5"] = path + ".\\Pics\\Level8\\five.png";
        numbersandcountingpics["6"] = path + ".\\Pics\\Level8\\six.png";
        numbersandcountingpics["7"] = path + ".\\Pics\\Level8\\seven.png";
        numbersandcountingpics["8"] = path + ".\\Pics\\Level8\\eight.png";
        numbersandcountingpics["9"] = path + ".\\Pics\\Level8\\nine.png";
        numbersandcountingpics["10"] = path + ".\\Pics\\Level8\\ten.png";
        numbersandcountingpics["11"] = path + ".\\Pics\\Level8\\zero.png";
        numbersandcountingpics["12"] = path + ".\\Pics\\Level8\\one_hundred.png";
        numbersandcountingsounds["1"] = path + ".\\Sounds\\NumbersAndCounting\\One.wav";
        numbersandcountingsounds["2"] = path + ".\\Sounds\\NumbersAndCounting\\Two.wav";
        numbersandcountingsounds["3"] = path + ".\\Sounds\\NumbersAndCounting\\Three.wav";
        numbersandcountingsounds["4"] = path + ".\\Sounds\\NumbersAndCounting\\Four.wav";
        numbersandcountingsounds["5"] = path + ".\\Sounds\\NumbersAndCounting\\Five.wav";
        numbersandcountingsounds["6"] = path + ".\\Sounds\\NumbersAndCounting\\Six.wav";
        numbersandcountingsounds["7"] = path + ".\\Sounds\\NumbersAndCounting\\Seven.wav";
        numbersandcountingsounds["8"] = path + ".\\Sounds\\NumbersAndCounting\\Eight.wav";
        numbersandcountingsounds["9"] = path + ".\\Sounds\\NumbersAndCounting\\Nine.wav";
        numbersandcountingsounds["10"] = path + ".\\Sounds\\NumbersAndCounting\\Ten.wav";
        numbersandcountingsounds["11"] = path + ".\\Sounds\\NumbersAndCounting\\Zero.wav";
        numbersandcountingsounds["12"] = path + ".\\Sounds\\NumbersAndCounting\\One_Hundred.wav";
        // This is the ninth category, time and weather, with pictures in Level9 and sounds in
        // Sounds\TimeAndWeather.
        timeandweather["1"] = "Sun";
        timeandweather["2"] = "Moon";
        timeandweather["3"] = "Rain";
        timeandweather["4"] = "Cloud";
        timeandweather["5"] = "Snow";
        timeandweather["6"] = "Wind";
        timeandweather["7"] = "Autumn";
        timeandweather["8"] = "Thunder";
        timeandweather["9"] = "Day";
        timeandweather["10"] = "Night";
        timeandweather["11"] = "Morning";
        timeandweather["12"] = "Evening";
        timeandweatherpics["1"] = path + ".\\Pics\\Level9\\sun.png";
        timeandweatherpics["2"] = path + ".\\Pics\\Level9\\moon.png";
        timeandweatherpics["3"] = path + ".\\Pics\\Level9\\rain.png";
        // Key "4" is the word "Cloud", but its picture is clouds.png while its sound is Cloud.wav.
        // Here too the file names cannot be derived from the word.
        timeandweatherpics["4"] = path + ".\\Pics\\Level9\\clouds.png";
        timeandweatherpics["5"] = path + ".\\Pics\\Level9\\snow.png";
        timeandweatherpics["6"] = path + ".\\Pics\\Level9\\wind.png";
        timeandweatherpics["7"] = path + ".\\Pics\\Level9\\autumn.png";
        timeandweatherpics["8"] = path + ".\\Pics\\Level9\\thunder.png";
        timeandweatherpics["9"] = path + ".\\Pics\\Level9\\day.png";
        timeandweatherpics["10"] = path + ".\\Pics\\Level9\\night.png";
        timeandweatherpics["11"] = path + ".\\Pics\\Level9\\morning.png";
        timeandweatherpics["12"] = path + ".\\Pics\\Level9\\evening.png";
        timeandweathersounds["1"] = path + ".\\Sounds\\TimeAndWeather\\Sun.wav";
        timeandweathersounds["2"] = path + ".\\Sounds\\TimeAndWeather\\Moon.wav";
        timeandweathersounds["3"] = path + ".\\Sounds\\TimeAndWeather\\Rain.wav";
        timeandweathersounds["4"] = path + ".\\Sounds\\TimeAndWeather\\Cloud.wav";
        timeandweathersounds["5"] = path + ".\\Sounds\\TimeAndWeather\\Snow.wav";
        timeandweathersounds["6"] = path + ".\\Sounds\\TimeAndWeather\\Wind.wav";
        timeandweathersounds["7"] = path + ".\\Sounds\\TimeAndWeather\\Autumn.wav";
        timeandweathersounds["8"] = path + ".\\Sounds\\TimeAndWeather\\Thunder.wav";
        timeandweathersounds["9"] = path + ".\\Sounds\\TimeAndWeather\\Day.wav";
        timeandweathersounds["10"] = path + ".\\Sounds\\TimeAndWeather\\Night.wav";
        timeandweathersounds["11"] = path + ".\\Sounds\\TimeAndWeather\\Morning.wav";
        timeandweathersounds["12"] = path + ".\\Sounds\\TimeAndWeather\\Evening.wav";
        // This is the tenth and last category, actions and verbs. The keys "1" to "12" are shared
        // with actionsandverbspics and actionsandverbssounds.
        actionsandverbs["1"] = "Jump";
        actionsandverbs["2"] = "Run";
        actionsandverbs["3"] = "Swim";
        actionsandverbs["4"] = "Eat";
        actionsandverbs["5"] = "Sleep";
        actionsandverbs["6"] = "Dance";
        actionsandverbs["7"] = "Sing";
        actionsandverbs["8"] = "Read";
        actionsandverbs["9"] = "Draw";
        actionsandverbs["10"] = "Listen";
        actionsandverbs["11"] = "Clap";
        actionsandverbs["12"] = "Laugh";
        // The action pictures are in Level10, the highest numbered picture folder. It matches
        // backgroundlevel10.png by number.
        actionsandverbspics["1"] = path + ".\\Pics\\Level10\\jump.png";
        actionsandverbspics["2"] = path + ".\\Pics\\Level10\\run.png";
        actionsandverbspics["3"] = path + ".\\Pics\\Level10\\swim.png";
        actionsandverbspics["4"] = path + ".\\Pics\\Level10\\eat.png";
        actionsandverbspics["5"] = path + ".\\Pics\\Level10\\sleep.png";
        actionsandverbspics["6"] = path + ".\\Pics\\Level10\\dance.png";
        actionsandverbspics["7"] = path + ".\\Pics\\Level10\\sing.png";
        actionsandverbspics["8"] = path + ".\\Pics\\Level10\\read.png";
        actionsandverbspics["9"] = path + ".\\Pics\\Level10\\draw.png";
        actionsandverbspics["10"] = path + ".\\Pics\\Level10\\listen.png";
        actionsandverbspics["11"] = path + ".\\Pics\\Level10\\clap.png";
        actionsandverbspics["12"] = path + ".\\Pics\\Level10\\laugh.png";
        // The action sounds are in Sounds\ActionsAndVerbs. Key "12" "Laugh" maps to Laugh.wav,
        // completing the twelve-entry pattern used by every category.
        actionsandverbssounds["1"] = path + ".\\Sounds\\ActionsAndVerbs\\Jump.wav";
        actionsandverbssounds["2"] = path + ".\\Sounds\\ActionsAndVerbs\\Run.wav";
        actionsandverbssounds["3"] = path + ".\\Sounds\\ActionsAndVerbs\\Swim.wav";
        actionsandverbssounds["4"] = path + ".\\Sounds\\ActionsAndVerbs\\Eat.wav";
        actionsandverbssounds["5"] = path + ".\\Sounds\\ActionsAndVerbs\\Sleep.wav";
        actionsandverbssounds["6"] = path + ".\\Sounds\\ActionsAndVerbs\\Dance.wav";
        actionsandverbssounds["7"] = path + ".\\Sounds\\ActionsAndVerbs\\Sing.wav";
        actionsandverbssounds["8"] = path + ".\\Sounds\\ActionsAndVerbs\\Read.wav";
        actionsandverbssounds["9"] = path + ".\\Sounds\\ActionsAndVerbs\\Draw.wav";
        actionsandverbssounds["10"] = path + ".\\Sounds\\ActionsAndVerbs\\Listen.wav";
        actionsandverbssounds["11"] = path + ".\\Sounds\\ActionsAndVerbs\\Clap.wav";
        actionsandverbssounds["12"] = path + ".\\Sounds\\ActionsAndVerbs\\Laugh.wav";
        levelbuttons["10"] = "";
        // Small Basic raises one ButtonClicked event for every button in the window, so this
        // single handler receives all button clicks. It is attached only after every table above
        // is filled, so a click can never reach tables that are still empty. It is attached before
        // the menu is created, so the menu's buttons are handled from their first click.
        Controls.ButtonClicked += button_clicked;

        // The main menu is built only once the window size, asset paths, tables and click handler
        // are all in place. From here on, the game's screens are driven by button events.
        createmainmenu();
        // The main thread stays here while the game runs; Small Basic dispatches button events
        // apart from this loop, so clicks are handled while the music plays. The flag is tested
        // only between repeats, so leaving takes up to one full track plus the one-second pause.
        while ((soundflag == 1))
        {
            // PlayAndWait blocks until the music file has finished playing, and only then does the
            // loop pause and start the track again.
            Sound.PlayAndWait(backgroundsound);
            // The one-second gap between repeats is also the shortest time between two checks of
            // soundflag.
            Program.Delay(1000);
        }
        // Once the loop has ended, the flag is put back to 1 before the program shuts down.
        soundflag = 1;
        // This waits for a key press only if the text window was shown during the run. If it was
        // never opened, the program goes straight on to EndProgram.
        TextWindow.PauseIfVisible();
        SmallBasicApplication.EndProgram();
    }

    /// <summary>
    /// Entry point; it only forwards to _Main, so all setup runs there.
    /// </summary>
    private static void Main()
    {
        _Main();
    }
}
