/*
 * Holds one booking and derives display strings from it. Product name halves and dates formatted
 * as dd/MM/yyyy h:mm tt are recomputed on each read. NumberPlate alone raises change
 * notifications.
 */
using System;
using BrareVia.Core.Services.Responses;
using ReactiveUI.SourceGenerators;
using ReactiveUI;

namespace BrareVia.Core.Models
{
    public partial class UserBooking : ReactiveObject
    {
        public int Id { get; set; }
        public int CarParkId { get; set; }
        public string CarParkName { get; set; }
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int StateId { get; set; }
        public string StateCode { get; set; }
        public DateTime FromDateTime { get; set; }
        public DateTime ToDateTime { get; set; }
        public string Status { get; set; }
        public string ReservedBay { get; set; }

        [Reactive]
        public partial string NumberPlate { get; set; }
        public bool EditVehicle { get; set; }

        public string ProductNameFirst { get { return SplitHalfByWord(ProductName)[0]; } }
        public string ProductNameLast { get { return SplitHalfByWord(ProductName)[1]; } }
        public string BookingFrom { get { return FromDateTime.ToString("dd/MM/yyyy h:mm tt"); } }
        public string BookingFromPeriod { get { return "From " + BookingFrom; } }
        /// <summary>
        /// DateTime.MinValue means there is no end time, which yields an empty string that the two
        /// properties below test for.
        /// </summary>
        public string BookingTo { get { return ToDateTime == DateTime.MinValue ? "" : ToDateTime.ToString("dd/MM/yyyy h:mm tt"); } }
        public string BookingToPeriod { get { return string.IsNullOrEmpty(BookingTo) ? "" : "To " + BookingTo; } }
        /// <summary>
        /// With no end time this yields the From text followed by a single trailing space.
        /// </summary>
        public string BookingPeriod { get { return BookingFrom + " " + (string.IsNullOrEmpty(BookingTo) ? "" : "- ") + BookingTo; } }


        private string[] SplitHalfByWord(string str)
        {
            if(string.IsNullOrEmpty(str))
            {
                return new string[] { "", "" };
            }
            string[] words = str.Split(' ');
            // The first half gets the floor of half the word count. For example, "Early Bird
            // Special" has 3 words, so the half is 1, giving "Early" and "Bird Special". A single
            // word leaves the first half empty. Consecutive spaces produce empty words, which are
            // kept.
            var wordCntHalf = (int)Math.Floor(words.Length / 2.0);
            var firstHalf = "";
            var lastHalf = "";
            for (int i = 0; i < wordCntHalf; i++)
                firstHalf += (i != 0 ? " " : "") + words[i];

            for (int i = wordCntHalf; i < words.Length; i++)
                lastHalf += (i != wordCntHalf ? " " : "") + words[i];

            return new string[] { firstHalf, lastHalf };
        }
    }
}
