/*
 * Plain per-player summary whose values are set through its constructor; Games is held as a
 * string, and the averages and best score as doubles. It derives from Java.Lang.Object, so
 * instances can be passed to Android APIs that take Java objects.
 */
using System;

namespace DartScore.de.ml.dartscore.models
{
    public class PlayerStat : Java.Lang.Object
    {
        public PlayerStat(String name, String games, double avgRound, double avgThrows, double best, double avgAverage)
        {
            Name = name;
            Games = games;
            AvgRound = avgRound;
            AvgThrows = avgThrows;
            Best = best;
            AvgAverage = avgAverage;
        }

        public String Name { get; set; }
        public String Games { get; set; }
        public double AvgRound { get; set; }
        public double AvgThrows { get; set; }
        public double Best { get; set; }
        public double AvgAverage { get; set; }
    }
}
