/*
 * A console card duel in which the player and a computer opponent each get six random cards, and
 * the player's Elo rating and difficulty setting are kept in a config file between runs. Main
 * calls UploadData once. It then loops forever: it resets per-game state, draws the Elo stakes and
 * both hands, saves, and shows the lobby. A key press starts either a game or the settings screen.
 * In a game, each round runs GetIndex, then GetEnemyChose, then GameLogic, and DrawField redraws
 * between steps. Static fields on Program (rand, complexity, steps, theme, Elo, pathtofile) hold
 * the state these methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Media;//для звука

namespace cardgame 
{
   /// <summary>
   /// Holds one card's stats and screen position. X and Y are the console column and row of the
   /// top-left corner of the 14-column, 6-row box that DrawCard draws. Y also decides when an enemy
   /// card is revealed.
   /// </summary>
   public class Card 
   {
        public string name;
        public int id;
        public float hp;
        public float damage;
        /// <summary>
        /// Hidden cards are drawn with question marks in place of their stats. DrawField sets this
        /// to true for enemy cards whose Y is above 0, and nothing here sets it back to false.
        /// </summary>
        public bool IsVisible;
        public int X, Y;

        public Card(int id, float damage, float health, string name, int X, int Y, bool isVisible)
        {
            this.id = id;
            this.hp = health;
            this.damage = damage;
            this.name = name;
            this.X = X;
            this.Y = Y;
            IsVisible = isVisible;
        }
    }

    /// <summary>
    /// Main resets score for every game, while Elo is loaded and saved through the config file.
    /// LastPlayerSteps holds the card indices already played this game so GetIndex can refuse
    /// repeats. GetIndex is only called with the human player, so only that list gets entries.
    /// </summary>
    public class Player 
    {
        public List<Card> Cards;
        public int score;
        public int Elo = 0;
        public List<int> LastPlayerSteps = new List<int>();

        /// <summary>
        /// The player's card moves up 5 rows and the enemy's card moves down 5 rows. For the
        /// enemy this takes Y from 0 to 5, which DrawField treats as revealed.
        /// </summary>
        public void TakeMove(int index,bool IsPlayer) 
        {
            if (!IsPlayer)
            {
                Cards[index].Y += 5;
            }
            else Cards[index].Y -= 5;
        }

    }

    class Program 
    {
        /// <summary>
        /// One generator is shared by card stats, Elo stakes and the enemy's choices.
        /// </summary>
        public static Random rand = new Random();
        /// <summary>
        /// Compared as the exact strings "Easy", "Medium" and "Hard". It is loaded from the config
        /// file, so any other text makes GetEnemyChose return 0 and leaves the Elo stakes from the
        /// previous game in place.
        /// </summary>
        public static string complexity = "Easy";
        /// <summary>
        /// Round counter that GameLogic decrements twice per played round. Starting from 3, the
        /// first two calls play a round each and the third call ends the game.
        /// </summary>
        public static int steps = 3;
        /// <summary>
        /// These are ConsoleColor values. Only theme[0] is changed by Settings.
        /// </summary>
        public static int[] theme = { (int)ConsoleColor.Cyan, (int)ConsoleColor.Black };
        /// <summary>
        /// Item1 is the Elo gained on a win and Item2 the Elo lost on a loss. Both are drawn per
        /// game and shown under the field.
        /// </summary>
        public static (int,int) Elo;
        /// <summary>
        /// Set by UploadData. SaveData builds its path from it, so it must be set before the first
        /// save.
        /// </summary>
        public static string pathtofile;

        static void Main(string[] args)
        {
            Console.Title = "CardGame";
            Player player = new Player();
            Player enemy = new Player();
            // Must run before the loop: it sets pathtofile for SaveData and loads the Elo and
            // complexity that GenerateEloForUser reads.
            UploadData(player);
            Console.ForegroundColor = (ConsoleColor)theme[0];

            while (true) 
            {
                // Per-game reset. Restoring steps to 3 and clearing the chosen-index lists lets
                // every card index be played again in the new game.
                player.score = 0;
                enemy.score = 0;
                steps = 3;
                player.LastPlayerSteps.Clear();
                enemy.LastPlayerSteps.Clear();
                GenerateEloForUser(player);
                // Player cards sit visible at row 20 and enemy cards hidden at row 0. Six cards
                // matches the index range 0 to 5 that GetIndex accepts.
                player.Cards = GenerateCardForUser(6, 20, true);
                enemy.Cards = GenerateCardForUser(6, 0, false);
                SaveData(player);
                // If the key is neither P nor S, Mainlobby does nothing and the loop deals a fresh
                // game with new stakes.
                char comand = DrawMainLobby(player);
                Mainlobby(player, enemy, comand);
                SaveData(player);
            }
       
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so health is 100 to 309 and damage 100 to 299. The
        /// id equals the list index, and X = i * 20 puts six 14-wide cards at columns 0, 20, ...
        /// 100 with a gap of 6 columns between them.
        /// </summary>
        public static List<Card> GenerateCardForUser(int cardsCount, int PosY, bool IsVisible) 
        {
            List<Card> cards = new List<Card>();
            for (int i = 0; i < cardsCount; i++)
            {
                int health = rand.Next(100, 310);
                int damage = rand.Next(100, 300);
                // NumValues is the exclusive upper bound, so it is never chosen as a name.
                string name = ((CardName)rand.Next(0, (int)CardName.NumValues)).ToString();
                Card card_descr = new Card(i, damage, health, name, i * 20, PosY, IsVisible);
                cards.Add(card_descr);
            }
            return cards;
        }

        /// <summary>
        /// Runs one game on P or p, or opens settings on S or s. In lowercase or uppercase, the
        /// tuple's first item keeps the round loop going and its second holds the result text shown
        /// at the end.
        /// </summary>
        public static void Mainlobby(Player player, Player enemy, char comand) 
        {
            (bool, string) GamePropreties = (true, null);
            int RandOfLastStepEnemy = 0;

            switch (comand)
            {
                case 'P':
                case 'p':
                    // Each round draws the field, reads the player's index and guess, redraws to
                    // wipe the typed input, rolls the enemy choice, then lets GameLogic move cards
                    // and score. It stops when GameLogic returns false.
                    while (GamePropreties.Item1)
                    {
                        DrawField(player.Cards, enemy.Cards, (player.score, enemy.score), GamePropreties);
                        (int, char) indexes = GetIndex(player);
                        DrawField(player.Cards, enemy.Cards, (player.score, enemy.score), GamePropreties);
                        RandOfLastStepEnemy = GetEnemyChose(player, enemy, indexes);
                        GamePropreties = GameLogic(player, enemy, indexes, RandOfLastStepEnemy);
                    }
                    // With the first item now false, DrawField shows the score and result and
                    // waits for Enter.
                    DrawField(player.Cards, enemy.Cards, (player.score, enemy.score), GamePropreties);
                    break;
                case 'S':
                case 's':
                    // Changes made here affect the next loop pass, and Main's SaveData writes the
                    // new complexity to the file.
                    DrawSettings(player, player.Cards[0]);
                    break;
            } 
        }

        /// <summary>
        /// Draws the lobby in the theme colours and returns the next key pressed, which ReadKey
        /// also echoes at column 50, row 22.
        /// </summary>
        public static char DrawMainLobby(Player player) 
        {

            Console.Clear();
            Console.BackgroundColor = (ConsoleColor)theme[0];
            Console.ForegroundColor = (ConsoleColor)theme[1];

            Console.SetCursorPosition(0, 0);
            Console.WriteLine("          ");
            Console.SetCursorPosition(0, 1);
            Console.WriteLine("Elo: " + player.Elo.ToString());
            Console.SetCursorPosition(0, 2);
            Console.WriteLine("          ");


            Console.SetCursorPosition(50, 8);
            Console.WriteLine("               ");
            Console.SetCursorPosition(51, 9);
            Console.WriteLine("    PLAY     ");
            Console.SetCursorPosition(50, 10);
            Console.WriteLine("               ");

            Console.SetCursorPosition(50, 14);
            Console.WriteLine("               ");
            Console.SetCursorPosition(51, 15);
            Console.WriteLine("  SETTINGS   ");
            Console.SetCursorPosition(50, 16);
            Console.WriteLine("               ");

           
            Console.SetCursorPosition(0, 24);
            Console.WriteLine("   \n     \n       ");


            Console.SetCursorPosition(115, 23);
            Console.WriteLine("   ");
            Console.SetCursorPosition(113, 24);
            Console.WriteLine("     ");
            Console.SetCursorPosition(111, 25);
            Console.WriteLine("       ");
            Console.SetCursorPosition(111, 0);
            Console.WriteLine("       ");
            Console.SetCursorPosition(113, 1);
            Console.WriteLine("     ");
            Console.SetCursorPosition(115, 2);
            Console.WriteLine("   ");

            
            // Writes a black-on-black "X" down column 118 for rows 0 to 26, so the column shows as
            // blank.
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Black;
            for (int i = 0; i < 27; i++)
            {
                Console.SetCursorPosition(118, i);
                Console.WriteLine("X");
            }
            Console.ResetColor();
            Console.SetCursorPosition(50, 22);

            return Console.ReadKey().KeyChar;
        }

        /// <summary>
        /// Shows the current settings and reads one key. C or T opens a second prompt whose key
        /// goes to Settings. Any other key returns to Main's loop, which redraws the lobby.
        /// </summary>
        public static void DrawSettings(Player player, Card Card) 
        {
            Console.Clear();
            Console.BackgroundColor = (ConsoleColor)theme[0];
            Console.ForegroundColor = (ConsoleColor)theme[1];

            Console.SetCursorPosition(50, 0);
            Console.WriteLine("               ");
            Console.SetCursorPosition(49, 1);
            Console.WriteLine("    SETTINGS     ");
            Console.SetCursorPosition(50, 2);
            Console.WriteLine("               ");

            Console.SetCursorPosition(0, 0);
            Console.WriteLine("          ");
            Console.SetCursorPosition(0, 1);
            Console.WriteLine("Elo: " + player.Elo.ToString());
            Console.SetCursorPosition(0, 2);
            Console.WriteLine("          ");

            Console.SetCursorPosition(0, 24);
            Console.WriteLine("   \n     \n       ");


            Console.SetCursorPosition(115, 23);
            Console.WriteLine("   ");
            Console.SetCursorPosition(113, 24);
            Console.WriteLine("     ");
            Console.SetCursorPosition(111, 25);
            Console.WriteLine("       ");
            Console.SetCursorPosition(111, 0);
            Console.WriteLine("       ");
            Console.SetCursorPosition(113, 1);
            Console.WriteLine("     ");
            Console.SetCursorPosition(115, 2);
            Console.WriteLine("   ");

            Console.SetCursorPosition(30, 5);
            Console.WriteLine("Complexity(Press 'C'): " + Program.complexity);
            Console.SetCursorPosition(30, 10);
            Console.WriteLine("Theme(Press 'T'): " + (ConsoleColor)theme[0]);

            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Black;
            for (int i = 0; i < 27; i++)
            {
                Console.SetCursorPosition(118, i);
                Console.WriteLine("X");
            }
            Console.ForegroundColor = ConsoleColor.White;

                Console.SetCursorPosition(40, 6);
            char comand1 = Console.ReadKey().KeyChar;

            switch (comand1) 
            {
                case 'C':
                case 'c':
                    Console.SetCursorPosition(65, 4);
                    Console.WriteLine("E - Easy");
                    Console.SetCursorPosition(65, 5);
                    Console.WriteLine("M - Medium");
                    Console.SetCursorPosition(65, 6);
                    Console.WriteLine("H - Hard");
                    Console.SetCursorPosition(65, 7);

                    char comand2 = Console.ReadKey().KeyChar;
                    // Argument 1 selects the complexity branch of Settings and 2 the theme branch.
                    Settings(comand2, 1);
                    break;
                case 'T':
                case 't':
                    Console.SetCursorPosition(65, 8);
                    Console.ForegroundColor = ConsoleColor.Cyan;
                    Console.WriteLine("C - Cyan");
                    Console.SetCursorPosition(65, 9);
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("R - Red");
                    Console.SetCursorPosition(65, 10);
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine("Y - Yellow");
                    Console.SetCursorPosition(65, 11);
                    Console.ForegroundColor = ConsoleColor.Blue;
                    Console.WriteLine("B - Blue");
                    Console.SetCursorPosition(65, 12);
                    Console.ForegroundColor = ConsoleColor.White;
                    Console.WriteLine("W - White");
                    Console.SetCursorPosition(65, 13);

                    char comand3 = Console.ReadKey().KeyChar;
                    Settings(comand3, 2);
                    break;
            }
        }

        /// <summary>
        /// Draws the win gain and loss penalty for the current difficulty. Hard gives larger win
        /// gains, while the loss range is about the same at every level.
        /// </summary>
        public static void GenerateEloForUser(Player player) 
        {
            switch(complexity)
             {
                case "Easy":
                    Elo.Item1 = rand.Next(15, 67);
                    Elo.Item2 = rand.Next(213, 689);
                    break;
                case "Medium":
                    Elo.Item1 = rand.Next(56, 100);
                    Elo.Item2 = rand.Next(213, 680);
                    break;
                case "Hard":
                    Elo.Item1 = rand.Next(456, 645);
                    Elo.Item2 = rand.Next(213, 680);
                    break;
            }
            // Caps the penalty at the current Elo. For example, with Elo 100 and a drawn penalty
            // of 400, the penalty becomes 100 and a loss leaves Elo at 0.
            if (player.Elo < Elo.Item2) 
            {
                Elo.Item2 = player.Elo;
            }

        }

        /// <summary>
        /// Returns the chosen card index and the guess character. The same index is used for both
        /// the player's and the enemy's card.
        /// </summary>
        public static (int, char) GetIndex(Player player) 
        {
            (int, char) indexes = (0, '-');

            Console.SetCursorPosition(0, 28);
            Console.Write("input index>>>");
            // A failed parse sets the value to 0, so non-numeric input counts as index 0 and is
            // accepted if 0 has not been played yet.
            int.TryParse(Console.ReadLine(), out indexes.Item1);
            while ((indexes.Item1 < 0 || indexes.Item1 > 5) || player.LastPlayerSteps.Contains(indexes.Item1)) 
            {
                Console.SetCursorPosition(0, 28);
                Console.Write("input index>>>");
                int.TryParse(Console.ReadLine(), out indexes.Item1);
            }

            Console.WriteLine("Chose: Your card highest enemy card > '+', or your card lowest enemy card > '-'");
            // char.TryParse only succeeds for exactly one character. Otherwise it yields '\0' and
            // the loop asks again.
            char.TryParse(Console.ReadLine(), out indexes.Item2);
            while (indexes.Item2 != '+' && indexes.Item2 != '-') 
            {
                char.TryParse(Console.ReadLine(), out indexes.Item2);
            }

            // The index is recorded only after both inputs are valid.
            player.LastPlayerSteps.Add(indexes.Item1);
            return indexes;
        }

        /// <summary>
        /// Returns a number that GameLogic treats as a '+' guess when it is 2 or more and as a '-'
        /// guess when it is 1 or less. On Easy, enemy damage above 200 gives 1 to 3 ('+' two times
        /// in three), otherwise 0 to 2 ('+' one time in three). On Medium, enemy damage above
        /// player hp gives 1 to 5 ('+' four times in five), otherwise -3 to 2 ('+' one time in
        /// six).
        /// </summary>
        public static int GetEnemyChose(Player player, Player enemy, (int, char) indexes) 
        {

            if (complexity == "Easy")
            {
                if (enemy.Cards[indexes.Item1].damage > 200)
                {
                    return rand.Next(1, 4);
                }
                else 
                {
                    return rand.Next(0, 3);
                }
            }
            else if(complexity == "Medium")
            {
                if (enemy.Cards[indexes.Item1].damage > player.Cards[indexes.Item1].hp)
                {
                    return rand.Next(1, 6);
                }
                else
                {
                    return rand.Next(-3, 3);
                }
            }
            else if (complexity == "Hard")
            {
                // Hard picks the guess that scores. For example, enemy damage 250 against player
                // hp 200 returns 4, a '+' worth +2. Damage 150 returns 0, a '-' worth +1.
                if (enemy.Cards[indexes.Item1].damage > player.Cards[indexes.Item1].hp)
                {
                    return 4;
                }
                else
                {
                    return 0;
                }
            }
            else return 0;
        }

        /// <summary>
        /// Plays one round while steps is positive, otherwise ends the game. The last parameter
        /// hides the static rand field inside this method.
        /// </summary>
        public static (bool, string) GameLogic(Player player, Player enemy, (int, char) indexes, int rand) 
        {
            // The sound runs on its own thread for every call, so playing the file does not hold
            // up the round.
            Thread playsound = new Thread(Playsound);
            playsound.Start();
            // Post-decrement tests the old value. For example, 3 passes and becomes 2, then the
            // second decrement makes it 1. Next, 1 passes and ends at -1. Then -1 fails, so the
            // game ends without moving cards.
            if (steps-- > 0)
            {

                player.TakeMove(indexes.Item1, true);
                enemy.TakeMove(indexes.Item1, false);
                steps--;
                     

                // A '+' guess means the card's damage beats the opposing hp and a '-' guess means
                // it does not. A correct '+' gives +2 and a correct '-' gives +1. Equal damage and
                // hp match no branch and change nothing.
                if (player.Cards[indexes.Item1].damage > enemy.Cards[indexes.Item1].hp && indexes.Item2 == '+')
                {
                    player.score += 2;
                }
                else if (player.Cards[indexes.Item1].damage < enemy.Cards[indexes.Item1].hp && indexes.Item2 == '+')
                {
                    if (player.score > 0)
                    {
                        player.score -= 2;
                    }
                    else 
                    {
                        // A wrong '+' at a score of 0 or less sets the score to -1 instead of
                        // subtracting. From a score of 1, the -2 above also gives -1.
                        player.score = -1;
                    }
                }
                else if (player.Cards[indexes.Item1].damage < enemy.Cards[indexes.Item1].hp && indexes.Item2 == '-')
                {
                    player.score += 1;
                }
                else if (player.Cards[indexes.Item1].damage > enemy.Cards[indexes.Item1].hp && indexes.Item2 == '-')
                {
                    // A wrong '-' takes 1 only from a positive score, so this branch never makes
                    // the score negative.
                    if (player.score > 0)
                    {
                        player.score -= 1;
                    }
                }

               
                // The enemy is scored by the same rules, with its roll standing in for the guess.
                if (enemy.Cards[indexes.Item1].damage > player.Cards[indexes.Item1].hp && (rand >= 2))
                {
                    enemy.score += 2;
                }
                else if (enemy.Cards[indexes.Item1].damage < player.Cards[indexes.Item1].hp && (rand >= 2))
                {
                    if (enemy.score > 0)
                    {
                        enemy.score -= 2;
                    }
                    else
                    {
                        enemy.score = -1;
                    }
                }
                else if (enemy.Cards[indexes.Item1].damage < player.Cards[indexes.Item1].hp && (rand <= 1))
                {
                    enemy.score += 1;
                }
                else if (enemy.Cards[indexes.Item1].damage > player.Cards[indexes.Item1].hp && (rand <= 1))
                {
                    if (enemy.score > 0)
                    {
                        enemy.score -= 1;
                    }
                } 
                return (true, null);
            }
            else
            {
                // A win adds Elo.Item1 and a loss subtracts Elo.Item2. Equal scores give a draw,
                // and Elo is unchanged.
                if (player.score > enemy.score)
                {
                    player.Elo += Elo.Item1;
                    return (false, "You win");
                }
                else if (player.score < enemy.score)
                {
                    player.Elo -= Elo.Item2;
                    return (false, "You lose");
                }
                else return (false, "Draw");
             
            }

        }

        /// <summary>
        /// In branch 1 the key sets complexity, and in branch 2 it sets theme[0]. A key that
        /// matches no case changes nothing.
        /// </summary>
        public static void Settings(char comand, int indexBrange) 
        {

            if (indexBrange == 1)
            {
                switch (comand)
                {
                    case 'E':
                    case 'e':
                        complexity = "Easy";
                        break;
                    case 'M':
                    case 'm':
                        complexity = "Medium";
                        break;
                    case 'H':
                    case 'h':
                        complexity = "Hard";
                        break;
                }
            }
            else if (indexBrange == 2)
            {
                // Any other key leaves the theme unchanged.
                switch (comand)
                {
                    case 'C':
                    case 'c':
                        theme[0] = (int)ConsoleColor.Cyan;
                        break;
                    case 'R':
                    case 'r':
                        theme[0] = (int)ConsoleColor.Red;
                        break;
                    case 'B':
                    case 'b':
                        theme[0] = (int)ConsoleColor.Blue;
                        break;
                    case 'W':
                    case 'w':
                        theme[0] = (int)ConsoleColor.White;
                        break;
                    case 'Y':
                    case 'y':
                        theme[0] = (int)ConsoleColor.Yellow;
                        break;
                }
            }
        }

        /// <summary>
        /// When the game is over, shows only the score and message and blocks until Enter.
        /// Otherwise draws all cards, the blank column and the status line.
        /// </summary>
        public static void DrawField(List<Card> playerCards, List<Card> enemyCards, (int, int) Scores, (bool, string) GamePropreties)
        {
            Console.Clear();
            if (!GamePropreties.Item1)
            {
                Console.Clear();
                Console.WriteLine($"score: {Scores.Item1} - {Scores.Item2}");
                Console.WriteLine(GamePropreties.Item2);
                Console.ReadLine();
            }
            else
            {
                Console.ForegroundColor = ConsoleColor.Cyan;
                foreach (var card in enemyCards)
                {
                    // TakeMove moves an enemy card from row 0 to row 5, so a card that has been
                    // played shows its stats from the next draw on.
                    if (card.Y > 0)
                        card.IsVisible = true;

                    DrawCard(card);
                }

                foreach (var card in playerCards)
                {
                    DrawCard(card);
                }

                
                Console.BackgroundColor = ConsoleColor.Black;
                Console.ForegroundColor = ConsoleColor.Black;
                // Blanks column 118 for rows 0 to 27, one row more than the lobby does.
                for (int i = 0; i < 28; i++)
                {
                    Console.SetCursorPosition(118, i);
                    Console.WriteLine("X");
                }

                Console.BackgroundColor = ConsoleColor.Cyan;
                Console.ForegroundColor = ConsoleColor.Magenta;

                // Row 28 is also where GetIndex prints its prompt from column 0, so the score
                // starts at column 50 and the stakes at column 75.
                Console.SetCursorPosition(50, 28);
                Console.WriteLine($"Score: {Scores.Item1}  :  {Scores.Item2}");
                Console.SetCursorPosition(75, 28);
                Console.WriteLine($"Elo: Win: +{Elo.Item1}, Lose: -{Elo.Item2}");

                Console.ResetColor();
            }

        }

        /// <summary>
        /// Draws a 14-column by 6-row box at the card's position, with stats when visible or
        /// question marks when hidden.
        /// </summary>
        public static void DrawCard(Card card)
        {
            string spaces = "";
            // The padding makes the name row 14 characters long to match the blank rows. For
            // "Major" (5 letters), 13 - 5 = 8 spaces, and 1 + 5 + 8 = 14.
            int TabLenth = 11 - card.name.Length;
            for (int i = 0; i < TabLenth + 2; i++)
            {
                spaces += " ";
            }

            Console.BackgroundColor = ConsoleColor.Cyan;
            Console.ForegroundColor = ConsoleColor.Black;
            int posX = card.X, posY = card.Y;
            if (card.IsVisible)
            {

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine("              ");
                posY += 1;

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine("     " + card.id.ToString() + "        ");
                posY += 1;

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine(" " + card.name + spaces);
                posY += 1;

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine(" hp: " + card.hp.ToString() + "      ");
                posY += 1;

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine(" damage: " + card.damage.ToString() + "  ");
                posY += 1;

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine("              ");
                Console.ResetColor();

            }
            else 
            {
                Console.SetCursorPosition(posX, posY);
                Console.WriteLine("              ");
                posY += 1;

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine("     ????     ");
                posY += 1;

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine("     ????     ");
                posY += 1;

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine(" hp: ?        ");
                posY += 1;

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine(" damage: ?    ");
                posY += 1;

                Console.SetCursorPosition(posX, posY);
                Console.WriteLine("              ");
            }
           
        }

        /// <summary>
        /// Ensures the Configs folder and Config.txt exist under the current directory, then reads
        /// Elo from the first line and complexity from the second. An empty file leaves Elo at 0
        /// and sets complexity to Easy.
        /// </summary>
        public static void UploadData(Player player) 
        {
            pathtofile = Directory.GetCurrentDirectory();
            string directory = Path.Combine(pathtofile, "Configs");
            if (!Directory.Exists(directory))
            {
                try
                {
                    Directory.CreateDirectory(directory);
                }
                catch 
                {
                    Console.WriteLine("Error");
                }
            }
            string path = Path.Combine(pathtofile, @"Configs\Config.txt");
            if (!File.Exists(path))
            {
                try
                {
                    FileStream fileStream = File.Create(path);
                    fileStream.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error:" + ex);
                }
            }

            string elostringTemp;
            using (StreamReader streamReader = new StreamReader(path))
            {
                // The read order must match the order SaveData writes: Elo first, then complexity.
                elostringTemp = streamReader.ReadLine();
                string complexitystringTemp = streamReader.ReadLine();
                streamReader.Close();

                if (!(complexitystringTemp == null)) {
                    complexity = complexitystringTemp;
                }
                else {
                    complexity = "Easy";
                }
            }

            using (StreamWriter streamWriter = new StreamWriter(path))
            {
                if (elostringTemp == null)
                {
                    streamWriter.WriteLine(player.Elo);
                }
                else 
                {
                    // int.Parse throws a FormatException if the first line is not an integer, and
                    // nothing here catches it.
                    player.Elo = int.Parse(elostringTemp);
                }
                
            }
        }

        /// <summary>
        /// Overwrites the config file with Elo on the first line and complexity on the second. It
        /// depends on pathtofile having been set by UploadData.
        /// </summary>
        public static void SaveData(Player player)
        {
            string path = Path.Combine(pathtofile, @"Configs\Config.txt");

            using (StreamWriter streamWriter = new StreamWriter(path))
            {
                streamWriter.WriteLine(player.Elo);
                streamWriter.WriteLine(complexity);
            }
        }

        /// <summary>
        /// Plays a .wav file from the current directory if it exists, and does nothing otherwise.
        /// SoundPlayer.Play returns without waiting for the sound to finish.
        /// </summary>
        public static void Playsound() 
        {
            string curDirectory = Directory.GetCurrentDirectory();
            string path = curDirectory + "\\Cards5389124612.wav";
            if (File.Exists(path))
            {
                SoundPlayer player = new SoundPlayer(path);
                player.Play();
            }
        }
        
    }

    /// <summary>
    /// Names used for random cards. NumValues is only the count passed to Random.Next, so it never
    /// names a card.
    /// </summary>
    enum CardName
    {
        recursve,
        rookie,
        Major,
        Copral,
        Colnel,
        Captain,
        Serjant,
        Officer,
        Lieutenant,//8
        NumValues//9
    }



}
