/*
 * Realm-persisted result record with an integer primary key, Id. Its other fields match Stat:
 * Round and Out are strings, Throw and Best are integers, Average is a double and Date is a
 * DateTimeOffset.
 */
using Realms;
using System;

namespace DartScore.de.ml.dartscore.models
{
    [Preserve(AllMembers = true)]
    class Statistics : RealmObject
    {
        [PrimaryKey]
        [Preserve]
        public int Id { get; set; }
        [Preserve]
        public String Name { get; set; }
        [Preserve]
        public String GameMode { get; set; }
        [Preserve]
        public String Round { get; set; }
        [Preserve]
        public int Throw { get; set; }
        [Preserve]
        public int Best { get; set; }
        [Preserve]
        public String Out { get; set; }
        [Preserve]
        public double Average { get; set; }
        [Preserve]
        public DateTimeOffset Date { get; set; }
    }
}
