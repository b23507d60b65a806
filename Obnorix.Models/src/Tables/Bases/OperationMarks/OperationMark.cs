/*
 * Pairs a string code with a nullable DateTime, so an absent last update reads as null rather than
 * DateTime.MinValue.
 */
using System;

namespace Obnorix.Models.Tables.Bases.OperationMarks
{
    public class OperationMark  
    {
        private string _code;
        private DateTime? _lastUpdateDate;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public DateTime? LastUpdateDate
        {
            get { return _lastUpdateDate; }
            set { _lastUpdateDate = value; }
        }
    }
}
