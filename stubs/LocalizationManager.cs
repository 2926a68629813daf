// Stand-in for LocalizationManager (not the library): it registers a plug-in's translation files
// with the game's localization; this plug-in ships none, so Load has nothing to register.
namespace LocalizationManager
{
    public static class Localizer
    {
        public static void Load() { }
    }
}
