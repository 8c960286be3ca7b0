/*
 * Loads every saved Statistics record from a Realm file and turns the records into display data
 * for one points variant. The constructor keeps records whose GameMode text contains both the out
 * type and the given points text. It fills two per-game Stat lists ordered newest first, then
 * groups the same records by player name into two PlayerStat summary lists. The nested comparators
 * each order Stat or PlayerStat objects by one field for Java-side sorting, and each getter hands
 * out a fresh instance. The parameterless constructor leaves the four lists null, so only the
 * comparator getters are usable on such an instance.
 */
using Realms;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Database;

namespace DartScore.de.ml.dartscore.models
{
    public class Database
    {
        /// <summary>
        /// Realm handle opened in the constructor; the shown code reads from it only there.
        /// </summary>
        private Realm realm;

        /// <summary>
        /// Per-game rows for double-out modes, newest first; the next property holds the single-out
        /// rows in the same order.
        /// </summary>
        public List<Stat> StatisticsDoubleOut { get; set; }
        public List<Stat> StatisticsSingleOut { get; set; }
        /// <summary>
        /// One summary row per player and out type, in the order each name first appears in the
        /// newest-first sequence.
        /// </summary>
        public List<PlayerStat> PlayerStatisticsDoubleOut { get; set; }
        public List<PlayerStat> PlayerStatisticsSingleOut { get; set; }
        /// <summary>
        /// points is matched as a substring of GameMode, so "301" keeps any mode text containing
        /// "301" together with "Double" or "Single" and drops the rest.
        /// </summary>
        public Database(String points)
        {
            this.StatisticsDoubleOut = new List<Stat>();
            this.StatisticsSingleOut = new List<Stat>();
            this.PlayerStatisticsDoubleOut = new List<PlayerStat>();
            this.PlayerStatisticsSingleOut = new List<PlayerStat>();

            List<String> list = new List<string>();
            realm = Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");

            IEnumerable<Statistics> statistics = realm.All<Statistics>();

            // Orders by Date descending over a list snapshot; the ordering is lazy, so every later
            // ToList, Where or Count repeats the sort over the same records.
            statistics = statistics.ToList().OrderByDescending(x => x.Date);
            foreach (Statistics stat in statistics.ToList())
            {
                if (stat != null)
                {
                    // Double is tested first, so a mode text containing both "Double" and "Single"
                    // lands only in the double-out list here.
                    if (stat.GameMode.Contains("Double") && stat.GameMode.Contains(points))
                    {
                        Stat s = new Stat(stat.Name, stat.GameMode, stat.Round, stat.Throw, stat.Best, stat.Out, stat.Average, stat.Date);
                        this.StatisticsDoubleOut.Add(s);
                    }
                    else if (stat.GameMode.Contains("Single") && stat.GameMode.Contains(points))
                    {
                        Stat s = new Stat(stat.Name, stat.GameMode, stat.Round, stat.Throw, stat.Best, stat.Out, stat.Average, stat.Date);
                        this.StatisticsSingleOut.Add(s);
                    }
                }
            }

            // Collects distinct names in first-seen order, which fixes the order of both summary
            // lists.
            foreach (Statistics stat in statistics.ToList())
            {
                if (stat != null && !list.Contains(stat.Name))
                {
                    list.Add(stat.Name);
                }
            }
            foreach (String name in list)
            {
                double avgRound = 0;
                double avgThrows = 0;
                // These two filters are independent, unlike the if/else above, so a mode text
                // matching both words is counted in both summaries.
                var statDouble = statistics.Where(x => x.Name == name && x.GameMode.Contains("Double") && x.GameMode.Contains(points));
                var statSingle = statistics.Where(x => x.Name == name && x.GameMode.Contains("Single") && x.GameMode.Contains(points));
                if (statDouble.Count() != 0)
                {
                    // Games whose Round is "0" are left out of the round and throw averages; if
                    // none remain, Average throws on the empty sequence, the exception is
                    // swallowed and both values stay 0.
                    try
                    {
                        avgRound = statDouble.Where(x => x.Round != "0").Average(x => int.Parse(x.Round));
                        avgThrows = statDouble.Where(x => x.Round != "0").Average(x => x.Throw);
                    }
                    catch (Exception ex) { }
                    var best = statDouble.Max(x => x.Best);
                    var average = statDouble.Average(x => x.Average);
                    // countOut counts games whose Round is not "0"; games is their share of all
                    // games, for example 3 of 4 gives 0.75.
                    double countOut = statDouble.Count(x => x.Round != "0");
                    double countGames = statDouble.Count();
                    double games = Math.Round(countOut / countGames, 2);
                    // The games text holds the total count, then the count with a non-empty Out in
                    // parentheses, then that share: 4 games, 2 with an Out and 3 with a non-zero
                    // Round give "4(2) Ø 0.75".
                    PlayerStat playerStat = new PlayerStat(name, statDouble.Count() + "(" +
                        statDouble.Count(x => x.Out != "") + ") Ø " + games, Math.Round(avgRound, 2), Math.Round(avgThrows, 2), best, Math.Round(average, 2));
                    this.PlayerStatisticsDoubleOut.Add(playerStat);
                }
                if (statSingle.Count() != 0)
                {
                    // DefaultIfEmpty supplies a single 0 when every game has Round "0", so the
                    // average becomes 0 without an exception, the same value the double-out branch
                    // ends up with.
                    avgRound = statSingle.Where(x => x.Round != "0").Select(x => int.Parse(x.Round)).DefaultIfEmpty().Average();
                    avgThrows = statSingle.Where(x => x.Round != "0").Select(x => x.Throw).DefaultIfEmpty().Average();
                    var best = statSingle.Max(x => x.Best);
                    var average = statSingle.Average(x => x.Average);
                    double countOut = statSingle.Count(x => x.Round != "0");
                    double countGames = statSingle.Count();
                    double games = Math.Round(countOut / countGames, 2);

                    PlayerStat playerStat = new PlayerStat(name, statSingle.Count() + "(" +
                        statSingle.Count(x => x.Out != "") + ") Ø " + games, Math.Round(avgRound, 2), Math.Round(avgThrows, 2), best, Math.Round(average, 2));
                    this.PlayerStatisticsSingleOut.Add(playerStat);
                }
            }
        }
        /// <summary>
        /// Leaves every list and the Realm handle null.
        /// </summary>
        public Database() { }

        /// <summary>
        /// Casts both Java objects to Stat and orders them by Name; the comparators below follow
        /// the same pattern, one field each.
        /// </summary>
        private class NameComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (Stat)lhs;
                var rs = (Stat)rhs;
                return ls.Name.CompareTo(rs.Name);
            }
        }
        /// <summary>
        /// Each getter returns a new comparator that Java sorting calls can take as an IComparator.
        /// </summary>
        public Java.Util.IComparator GetNameComparator()
        {
            return new NameComparator();
        }
        private class ModeComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (Stat)lhs;
                var rs = (Stat)rhs;
                return ls.GameMode.CompareTo(rs.GameMode);
            }
        }
        public Java.Util.IComparator GetModeComparator()
        {
            return new ModeComparator();
        }
        private class RoundComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (Stat)lhs;
                var rs = (Stat)rhs;

                // Round is stored as text, so it is parsed to int to sort numerically: "9" comes
                // before "10" here, while a plain string comparison would put "10" first.
                return int.Parse(ls.Round).CompareTo(int.Parse(rs.Round));
            }
        }
        public Java.Util.IComparator GetRoundComparator()
        {
            return new RoundComparator();
        }
        private class ThrowsComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (Stat)lhs;
                var rs = (Stat)rhs;

                return ls.Throw.CompareTo(rs.Throw);
            }
        }
        public Java.Util.IComparator GetThrowsComparator()
        {
            return new ThrowsComparator();
        }
        private class BestComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (Stat)lhs;
                var rs = (Stat)rhs;

                return ls.Best.CompareTo(rs.Best);
            }
        }
        public Java.Util.IComparator GetBestComparator()
        {
            return new BestComparator();
        }
        private class OutComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (Stat)lhs;
                var rs = (Stat)rhs;

                // Out is compared as text, so an empty Out sorts before any non-empty one.
                return ls.Out.CompareTo(rs.Out);
            }
        }
        public Java.Util.IComparator GetOutComparator()
        {
            return new OutComparator();
        }
        private class AverageComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (Stat)lhs;
                var rs = (Stat)rhs;

                return ls.Average.CompareTo(rs.Average);
            }
        }
        public Java.Util.IComparator GetAverageComparator()
        {
            return new AverageComparator();
        }
        private class DateComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (Stat)lhs;
                var rs = (Stat)rhs;

                // Ascending by Date, the reverse of the order the constructor builds the lists in.
                return ls.Date.CompareTo(rs.Date);
            }
        }
        public Java.Util.IComparator GetDateComparator()
        {
            return new DateComparator();
        }
        /// <summary>
        /// This and the following Avg comparators cast to PlayerStat instead of Stat and are meant
        /// for the summary lists.
        /// </summary>
        private class AvgNameComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (PlayerStat)lhs;
                var rs = (PlayerStat)rhs;
                return ls.Name.CompareTo(rs.Name);
            }
        }
        public Java.Util.IComparator GetAvgNameComparator()
        {
            return new AvgNameComparator();
        }
        private class AvgGamesComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (PlayerStat)lhs;
                var rs = (PlayerStat)rhs;

                return ls.Games.CompareTo(rs.Games);
            }
        }
        public Java.Util.IComparator GetAvgGamesComparator()
        {
            return new AvgGamesComparator();
        }
        private class AvgRoundComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (PlayerStat)lhs;
                var rs = (PlayerStat)rhs;

                // Compares the rounded average round values stored on each PlayerStat, ascending.
                return ls.AvgRound.CompareTo(rs.AvgRound);
            }
        }
        public Java.Util.IComparator GetAvgRoundComparator()
        {
            return new AvgRoundComparator();
        }
        private class AvgThrowComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (PlayerStat)lhs;
                var rs = (PlayerStat)rhs;

                return ls.AvgThrows.CompareTo(rs.AvgThrows);
            }
        }
        public Java.Util.IComparator GetAvgThrowComparator()
        {
            return new AvgThrowComparator();
        }
        private class AvgBestComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (PlayerStat)lhs;
                var rs = (PlayerStat)rhs;

                return ls.Best.CompareTo(rs.Best);
            }
        }
        public Java.Util.IComparator GetAvgBestComparator()
        {
            return new AvgBestComparator();
        }
        private class AvgAverageComparator : Java.Lang.Object, Java.Util.IComparator
        {
            public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
            {
                var ls = (PlayerStat)lhs;
                var rs = (PlayerStat)rhs;

                // Ascending by the rounded overall average; a caller wanting highest first
                // reverses the result.
                return ls.AvgAverage.CompareTo(rs.AvgAverage);
            }
        }
        public Java.Util.IComparator GetAvgAverageComparator()
        {
            return new AvgAverageComparator();
        }
    }
}
