/*
 * Realm-persisted app preferences: four on/off switches and a theme name. MainActivity reads the
 * first stored row and matches Theme by substring to choose a style.
 */
using Realms;
using System;

namespace DartScore.de.ml.dartscore.models
{
    [Preserve(AllMembers = true)]
    class Settings : RealmObject
    {
        [Preserve]
        public bool Vibration { get; set; }
        [Preserve]
        public bool StopAverage { get; set; }
        [Preserve]
        public bool SaveSettings { get; set; }
        [Preserve]
        public bool Sound { get; set; }
        [Preserve]
        public String Theme { get; set; }
    }
}
