/*
 * Realm-persisted record of the last game setup: nine name slots, a player count, the game, its
 * mode and the starting points. MainActivity keeps one row with Id 0. It fills the slots from
 * Player1 onward and sets every slot after the last name to an empty string.
 */
using Realms;
using System;

namespace DartScore.de.ml.dartscore.models
{
    [Preserve(AllMembers = true)]
    class GameSettings : RealmObject
    {
        /// <summary>
        /// Primary key, which the update-by-key call realm.Add(settings, true) depends on.
        /// </summary>
        [PrimaryKey]
        [Preserve]
        public int Id { get; set; }
        [Preserve]
        public String Player1 { get; set; }
        [Preserve]
        public String Player2 { get; set; }
        [Preserve]
        public String Player3 { get; set; }
        [Preserve]
        public String Player4 { get; set; }
        [Preserve]
        public String Player5 { get; set; }
        [Preserve]
        public String Player6 { get; set; }
        [Preserve]
        public String Player7 { get; set; }
        [Preserve]
        public String Player8 { get; set; }
        [Preserve]
        public String Player9 { get; set; }
        [Preserve]
        public String Game { get; set; }
        [Preserve]
        public String GameMode { get; set; }
        [Preserve]
        public int Points { get; set; }
        [Preserve]
        public int Players { get; set; }
    }
}
