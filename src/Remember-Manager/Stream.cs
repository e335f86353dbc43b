/*
 * Entity for one reminder stored through Entity Framework, holding a name, counts of streams and
 * days, a picture path and three dates.
 */
using System;

namespace Remember_Me
{
    public class Stream
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Streams { get; set; }
        public int Days { get; set; }
        public int StreamsF { get; set; }
        public string PicturePath { get; set; }
        public DateTime DaysStart { get; set; }
        public DateTime DaysEnd { get; set; }
        public DateTime Date { get; set; }
    }
}
