/*
 * Wraps a plain ICloseFinancialYear data holder for the close-year UI. It passes StartMonth and
 * RemoveAuditTrail straight through and derives the current and new financial-year dates from
 * CurrentDate, YearToBeClosed and StartMonth.
 */
using System;
using VALNEVIK.Huxley.UI.Model.Facades.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Models
{
    public class UICloseFinancialYear : UIObject<ICloseFinancialYear>
    {
        public UICloseFinancialYear(ICloseFinancialYear busObj)
            : base(busObj)
        {
        }

        public int YearToBeClosed
        {
            get { return BusinessObject.YearToBeClosed; }
        }
        public int NewStartYear
        {
            get
            {
                // Steps back one day from CurrentDate before comparing months. For example, with
                // CurrentDate 1 Jul and StartMonth 7, the day before falls in month 6, which is
                // below 7, so YearToBeClosed is returned unchanged.
                var currentDate = BusinessObject.CurrentDate.AddDays(-1);

                if (currentDate.Month >= StartMonth)
                {
                    return BusinessObject.YearToBeClosed + 1;
                }
                else
                {
                    return BusinessObject.YearToBeClosed;
                }
            }
        }

        public int StartMonth 
        { 
            get {  return BusinessObject.StartMonth; }
            set { BusinessObject.StartMonth = value; }
        }
        public bool RemoveAuditTrail
        {
            get { return BusinessObject.RemoveAuditTrail; }
            set { BusinessObject.RemoveAuditTrail = value; }
        }

        public DateTime CurrentFinancialYearStart
        {
            get { return BusinessObject.CurrentDate; }
        }
        public DateTime CurrentFinancialYearEnd
        {
            // One year on, less a day; for example, 1 Jul 2023 gives 30 Jun 2024.
            get { return BusinessObject.CurrentDate.AddYears(1).AddDays(-1); }
        }

        public DateTime NewFinancialYearStart
        {
            // The day after the new end, moved back a year; for example, an end of 31 Jul 2024
            // gives 1 Aug 2023.
            get { return NewFinancialYearEnd.AddDays(1).AddYears(-1); }
        }
        public DateTime NewFinancialYearEnd
        {
            // StartMonth must be 1 to 12, otherwise the DateTime constructor throws
            // ArgumentOutOfRangeException.
            get { return DateUtility.GetMonthEnd(new DateTime(NewStartYear, StartMonth, 1), false); }
        }
    }

    public class ICloseFinancialYear
    {
        public int YearToBeClosed { get; set; }
        public DateTime CurrentDate { get; set; }
        public int NewStartYear { get; set; }
        public int StartMonth { get; set; }
        public bool RemoveAuditTrail { get; set; }
    }
}
