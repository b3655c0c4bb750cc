// Stand-in for the AR Live API server and its company file: one XML file (see README) is the company file. The server
// answers the service interfaces that the client calls, doing the work on that file, and writes it back after each change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using VALNEVIK.ARLive.Dynamic;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Models;
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Entities.ProfitSplit;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.API.Services.Entities;
using VALNEVIK.Huxley.ApplicationServices.Container;
using VALNEVIK.Huxley.ApplicationServices.Container.API;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;

namespace CompanyFile
{
    public class CompanyFileServer : ICompanyFileService, IProfitSplitContainerService, IProfitSplitService,
        IRollbackFinancialYearContainerService, ICloseFinancialYearContainerService
    {
        private readonly string _path;
        private readonly XDocument _document;

        public CompanyFileServer(string path)
        {
            _path = Path.GetFullPath(path);
            _document = XDocument.Load(_path);
        }

        private XElement Root
        {
            get { return _document.Root; }
        }

        private XElement ProfitSplits
        {
            get { return Element(Root, "ProfitSplits"); }
        }

        public string Name
        {
            get { return (string)Root.Attribute("Name"); }
        }

        public IAccountingProperties GetAccountingProperties()
        {
            var properties = ARLiveDynamicType<IAccountingProperties>.NewInstance();
            properties.CurrentFiscalYear = (int)Root.Attribute("CurrentFiscalYear");
            properties.StartOfFinancialYear = (DateTime)Root.Attribute("StartOfFinancialYear");
            properties.LastFiscalMonth = (int)Root.Attribute("LastFiscalMonth");
            return properties;
        }

        public IList<IAccount> GetAccounts()
        {
            return Element(Root, "Accounts").Elements("Account").Select(a => (IAccount)new Account
            {
                Id = (int)a.Attribute("Id"),
                AccountName = (string)a.Attribute("Name"),
                ParentAccountId = (int?)a.Attribute("ParentId"),
                Classification = (AccountType)Enum.Parse(typeof(AccountType), (string)a.Attribute("Classification"))
            }).ToList();
        }

        public IList<SystemEntitlementId> GetEntitlements()
        {
            return Element(Root, "Entitlements").Elements("Entitlement")
                .Select(e => (SystemEntitlementId)Enum.Parse(typeof(SystemEntitlementId), e.Value)).ToList();
        }

        public void BackUp(string path)
        {
            File.Copy(_path, path, true);
        }

        // Profit split: one saved split per fiscal year.

        public IProfitSplitContainer GetCompositeObjectForCurrentFiscalYear(object cacheState)
        {
            var split = SplitElement(GetAccountingProperties().CurrentFiscalYear);
            return new ProfitSplitContainer { ProfitSplit = split == null ? null : ReadSplit(split) };
        }

        public bool ProcessContainer(IProfitSplitContainer container, out IEnumerable<IValidationResult> results)
        {
            results = new IValidationResult[0];
            ProcessContainer(container);
            return true;
        }

        public void ProcessContainer(IProfitSplitContainer container)
        {
            var split = container.ProfitSplit;
            if (split == null)
                return;
            SplitElement(split.FiscalYear)?.Remove();
            ProfitSplits.Add(new XElement("ProfitSplit",
                new XAttribute("FiscalYear", split.FiscalYear),
                new XAttribute("CompanyType", split.CompanyType),
                new XAttribute("LastFiscalMonth", split.LastFiscalMonth),
                split.ProfitSplitAllocations.Select(a => new XElement("Allocation",
                    new XAttribute("LineNumber", a.LineNumber),
                    a.RetainedEarningsAccountRecordId == null ? null : new XAttribute("RetainedEarningsAccountId", a.RetainedEarningsAccountRecordId),
                    a.CurrentEarningsAccountRecordId == null ? null : new XAttribute("CurrentEarningsAccountId", a.CurrentEarningsAccountRecordId),
                    new XAttribute("AllocationType", a.AllocationType),
                    new XAttribute("AllocationValue", a.AllocationValue)))));
            Save();
        }

        public bool Delete(object businessObject)
        {
            var split = businessObject as IProfitSplit;
            var element = split == null ? null : SplitElement(split.FiscalYear);
            if (element == null)
                return false;
            element.Remove();
            Save();
            return true;
        }

        private XElement SplitElement(int fiscalYear)
        {
            return ProfitSplits.Elements("ProfitSplit").FirstOrDefault(s => (int)s.Attribute("FiscalYear") == fiscalYear);
        }

        private static IProfitSplit ReadSplit(XElement element)
        {
            var split = ARLiveDynamicType<IProfitSplit>.NewInstance();
            split.FiscalYear = (int)element.Attribute("FiscalYear");
            split.CompanyType = (ProfitSplitCompanyType)Enum.Parse(typeof(ProfitSplitCompanyType), (string)element.Attribute("CompanyType"));
            split.LastFiscalMonth = (int)element.Attribute("LastFiscalMonth");
            foreach (var a in element.Elements("Allocation"))
            {
                var allocation = ARLiveDynamicType<IProfitSplitAllocation>.NewInstance();
                allocation.LineNumber = (int)a.Attribute("LineNumber");
                allocation.RetainedEarningsAccountRecordId = (int?)a.Attribute("RetainedEarningsAccountId");
                allocation.CurrentEarningsAccountRecordId = (int?)a.Attribute("CurrentEarningsAccountId");
                allocation.AllocationType = (ProfitSplitAllocationType)Enum.Parse(typeof(ProfitSplitAllocationType), (string)a.Attribute("AllocationType"));
                allocation.AllocationValue = (decimal)a.Attribute("AllocationValue");
                split.ProfitSplitAllocations.Add(allocation);
            }
            return split;
        }

        // Roll back: the year before the current one becomes current again.

        public IRollbackFinancialYearContainer GetCompositeObjectNewContainer(object cacheState)
        {
            var start = GetAccountingProperties().StartOfFinancialYear;
            return new RollbackFinancialYearContainer { PreviousYear = new FinancialYearInfo { Start = start.AddYears(-1), End = start.AddDays(-1) } };
        }

        public bool ProcessContainer(IRollbackFinancialYearContainer container, out IEnumerable<IValidationResult> results)
        {
            results = new IValidationResult[0];
            ProcessContainer(container);
            return true;
        }

        public void ProcessContainer(IRollbackFinancialYearContainer container)
        {
            var previous = GetCompositeObjectNewContainer(null).PreviousYear;
            SetCurrentYear(previous.End.Year, previous.Start, previous.End.Month);
        }

        // Close: the next year becomes current; the closed year's audit trail may go.

        public bool ProcessContainer(ICloseFinancialYearContainer container, out IEnumerable<IValidationResult> results)
        {
            results = new IValidationResult[0];
            ProcessContainer(container);
            return true;
        }

        public void ProcessContainer(ICloseFinancialYearContainer container)
        {
            var close = container.CloseFinancialYear;
            if (close.RemoveAuditTrail)
            {
                var closedYearEnd = GetAccountingProperties().StartOfFinancialYear.AddYears(1).AddDays(-1);
                Element(Root, "AuditTrail").Elements("Entry").Where(e => (DateTime)e.Attribute("Date") <= closedYearEnd).Remove();
            }
            SetCurrentYear(close.NewStartYear, new UICloseFinancialYear(close).NewFinancialYearStart, close.StartMonth);
        }

        private void SetCurrentYear(int fiscalYear, DateTime start, int lastFiscalMonth)
        {
            Root.SetAttributeValue("CurrentFiscalYear", fiscalYear);
            Root.SetAttributeValue("StartOfFinancialYear", start.ToString("yyyy-MM-dd"));
            Root.SetAttributeValue("LastFiscalMonth", lastFiscalMonth);
            Save();
        }

        private static XElement Element(XElement parent, string name)
        {
            var element = parent.Element(name);
            if (element == null)
                parent.Add(element = new XElement(name));
            return element;
        }

        private void Save()
        {
            _document.Save(_path);
        }

        private class Account : IAccount, IAccountLookup
        {
            public int Id { get; set; }
            public string AccountName { get; set; }
            public int? ParentAccountId { get; set; }
            public AccountType Classification { get; set; }
        }
    }
}
