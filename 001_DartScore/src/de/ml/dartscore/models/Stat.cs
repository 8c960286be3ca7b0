/*
 * Non-persisted value holding the same fields as a Statistics row except Id. It derives from
 * Java.Lang.Object so it can be passed where Android expects Java objects. The constructor
 * parameters throw_ and out_ end in underscores because throw and out are C# keywords.
 */
using System;

namespace DartScore.de.ml.dartscore.models
{
    public class Stat : Java.Lang.Object
    {
        public Stat(String name, String gameMode, String round, int throw_, int best, String out_, double average, DateTimeOffset date)
        {
            Name = name;
            GameMode = gameMode;
            Round = round;
            Throw = throw_;
            Best = best;
            Out = out_;
            Average = average;
            Date = date;
        }

        public String Name { get; set; }
        public String GameMode { get; set; }
        public String Round { get; set; }
        public int Throw { get; set; }
        public int Best { get; set; }
        public String Out { get; set; }
        public double Average { get; set; }
        public DateTimeOffset Date { get; set; }
    }
}
