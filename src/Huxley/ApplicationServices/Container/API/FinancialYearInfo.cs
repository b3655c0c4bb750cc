/*
 * Start and end dates of one financial year.
 */
using System;

namespace VALNEVIK.Huxley.ApplicationServices.Container.API
{
    public class FinancialYearInfo
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }
}
