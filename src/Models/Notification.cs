/*
 * Describes one stored notification rule as a SQLite table row: an active flag, the time last
 * sent, an emoji and title, two send-at strings, an integer send-on value, six numbered condition
 * and timeframe strings, and an email flag.
 */
using SQLite;
using System;

namespace ralvetor.Models
{
    public class Notification
    {
        /// <summary>
        /// With AutoIncrement, sqlite-net fills in Id when the row is inserted.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public bool Active { get; set; }
        public DateTime LastSent { get; set; }
        public string Emoji { get; set; }
        public string Title { get; set; }
        public string SendAt1 { get; set; }
        public string SendAt2 { get; set; }
        public int SendOn { get; set; }
        public string Condition1 { get; set; }
        public string Condition2 { get; set; }
        public string Condition3 { get; set; }
        public string Condition4 { get; set; }
        public string Condition5 { get; set; }
        public string Condition6 { get; set; }
        public string Timeframe1 { get; set; }
        public string Timeframe2 { get; set; }
        public string Timeframe3 { get; set; }
        public string Timeframe4 { get; set; }
        public string Timeframe5 { get; set; }
        public string Timeframe6 { get; set; }
        public bool Email { get; set; }
    }
}
