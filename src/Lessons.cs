/*
 * Declares the lesson pages that the topic menus open. Each is a LessonScreen that only fixes the
 * picture it shows. The path handed to the base constructor is loaded through that lesson's own
 * ContentManager, rooted at Content, when ScreenManager.AddScreen calls LoadContent. It is
 * unloaded when the screen is removed, so every opening of a lesson loads its picture afresh.
 * Because loading happens inside AddScreen, a path that names no built asset fails only when its
 * menu entry is chosen, not at startup.
 */
namespace Grammar_101
{
    // The lesson screens that the menus open, each naming its picture. See LessonScreen.

    // A_Crash_Course_in_Sentence
    class Crash_Course_intro : LessonScreen { public Crash_Course_intro() : base("Sentence//Crash Course intro") { } }
    /// <summary>
    /// Like every class here it has only a parameterless constructor, so a menu entry can build a
    /// fresh instance each time it is chosen. Fade state and loaded picture are never shared
    /// between openings.
    /// </summary>
    class Parts_of_Speechs : LessonScreen { public Parts_of_Speechs() : base("Sentence//Parts of Speech") { } }
    class The_Parts_Sentence_menu : LessonScreen { public The_Parts_Sentence_menu() : base("Sentence//The Parts of a Sentence") { } }

    // Adjectives_Menu
    class What_is_an_adjective_menu : LessonScreen { public What_is_an_adjective_menu() : base("Adjectives//What is an Adjective") { } }
    /// <summary>
    /// Each page stretches its picture over the whole viewport, so a picture of another size is
    /// scaled, not cropped.
    /// </summary>
    class three_kinds_of_Adjective_menu : LessonScreen { public three_kinds_of_Adjective_menu() : base("Adjectives//Three kinds of Adjectives") { } }
    class Comparsion_of_Adjectives : LessonScreen { public Comparsion_of_Adjectives() : base("Adjectives//Comparison of Adjectives") { } }
    class Where_Adjectives : LessonScreen { public Where_Adjectives() : base("Adjectives//Where Adjectives Go") { } }

    // Five_Pronounss
    class Demonstratives : LessonScreen { public Demonstratives() : base("Pronouns//Demonstrative Pronouns") { } }
    /// <summary>
    /// LessonScreen passes false for covered, so a page never becomes hidden and stays drawn even
    /// with another screen above it.
    /// </summary>
    class Indefinite_pronouns : LessonScreen { public Indefinite_pronouns() : base("Pronouns//Indefinite Pronouns") { } }
    class Intensive_Pronouns : LessonScreen { public Intensive_Pronouns() : base("Pronouns//Intensive Pronouns") { } }
    class Reflexive_Pronouns : LessonScreen { public Reflexive_Pronouns() : base("Pronouns//Reflexive Pronouns") { } }
    class Interrogative_Pronouns : LessonScreen { public Interrogative_Pronouns() : base("Pronouns//Interrogative Pronouns") { } }

    // Homonyms2_menu
    class Homonyms7 : LessonScreen { public Homonyms7() : base("Homonyms//Homonyms 7") { } }
    /// <summary>
    /// The page's one entry, Back, is not drawn. Enter, Space or A chooses it, and Escape, B or
    /// Back cancels. Both fade the page out and then remove it.
    /// </summary>
    class Homonyms8 : LessonScreen { public Homonyms8() : base("Homonyms//Homonyms 8") { } }
    class Homonyms9 : LessonScreen { public Homonyms9() : base("Homonyms//Homonyms 9") { } }
    class Homonyms10 : LessonScreen { public Homonyms10() : base("Homonyms//Homonyms 10") { } }

    // Idiomks1
    class Idioms_7 : LessonScreen { public Idioms_7() : base("Idioms//Idioms 7") { } }
    /// <summary>
    /// Idiomks1's first entry opens Idioms_7 on the line above. The lesson fade test takes that
    /// path and checks that the picture is unloaded once Back removes the page.
    /// </summary>
    class Idioms_8 : LessonScreen { public Idioms_8() : base("Idioms//Idioms 8") { } }
    class Idioms_9 : LessonScreen { public Idioms_9() : base("Idioms//Idioms 9") { } }
    class Idioms_10 : LessonScreen { public Idioms_10() : base("Idioms//Idioms 10") { } }
    class Idioms_11 : LessonScreen { public Idioms_11() : base("Idioms//Idioms 11") { } }
    class Idioms_12 : LessonScreen { public Idioms_12() : base("Idioms//Idioms 12") { } }
    class Idioms_13 : LessonScreen { public Idioms_13() : base("Idioms//Idioms 13") { } }
    class Idioms_14 : LessonScreen { public Idioms_14() : base("Idioms//Idioms 14") { } }
    class Idioms_15 : LessonScreen { public Idioms_15() : base("Idioms//Idioms 15") { } }

    // Noun_Menu
    class intros : LessonScreen { public intros() : base("Nouns//What is a Noun") { } }
    class Kinds_of_nouns_menu : LessonScreen { public Kinds_of_nouns_menu() : base("Nouns//Kinds of Nouns") { } }
    /// <summary>
    /// The nouns test reaches this page from the third Noun_Menu entry by way of a LoadingScreen,
    /// which adds it for the player who chose.
    /// </summary>
    class Common_and_proper_Menu : LessonScreen { public Common_and_proper_Menu() : base("Nouns//Common and Proper Nouns") { } }
    class Concrete_and_Abstract : LessonScreen { public Concrete_and_Abstract() : base("Nouns//Concrete and Abstract Nouns") { } }
    class Collective_Nouns_menu : LessonScreen { public Collective_Nouns_menu() : base("Nouns//Collective Nouns") { } }
    class Compound_Nounss : LessonScreen { public Compound_Nounss() : base("Nouns//Compound Nouns") { } }
    class eight_uses_of_Nouns : LessonScreen { public eight_uses_of_Nouns() : base("Nouns//Eight Uses of Nouns") { } }

    // Run_ons_menus
    class run_ons1 : LessonScreen { public run_ons1() : base("Run ons//Run ons 1") { } }
    class run_ons2 : LessonScreen { public run_ons2() : base("Run ons//Run ons 2") { } }
    class run_ons3 : LessonScreen { public run_ons3() : base("Run ons//Run ons 3") { } }

    // Misused_Words_menu
    class Misused_Words_1 : LessonScreen { public Misused_Words_1() : base("Misused words//misused words 1") { } }
    class Misused_Words_2 : LessonScreen { public Misused_Words_2() : base("Misused words//misused words 2") { } }
    class Misused_Words_3 : LessonScreen { public Misused_Words_3() : base("Misused words//misused words 3") { } }
    class Misused_Words_4 : LessonScreen { public Misused_Words_4() : base("Misused words//misused words 4") { } }
    class Misused_Words_5 : LessonScreen { public Misused_Words_5() : base("Misused words//misused words 5") { } }
    class Misused_Words_7 : LessonScreen { public Misused_Words_7() : base("Misused words//misused words 7") { } }
    class Misused_Words_8 : LessonScreen { public Misused_Words_8() : base("Misused words//misused words 8") { } }
}
