/*
 * Music track names are static fields that can be reassigned at run time; the three const values
 * are compiled into each caller.
 */
namespace StarChef
{
    public static class SCDefaults
    {
        public static string kDefaultMusic = "ThemeMusic";
        public static string kNormalMusic = "NormalMusic";

        public const uint SC_LEVEL_TO_UNLOCK_SOCIAL = 6;
        public const uint SCTUTORIAL_STEP_CHECK_THE_BUILDINGS = 1004;
        public const string SC_UI_RECIPE_NAME_FONT_MATERIAL = "RecipeNameFontMaterial";
    }
}
