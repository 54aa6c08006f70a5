/*
 * Builds request contracts for reports and cache queries, sends each one through the base
 * provider's data-service call and returns the typed result. Nearly every public method copies its
 * arguments into one contract object and passes it to GetDataFromDataProvider<T>. That method
 * stamps the session user id on the contract, runs m_DataService.GetData inside the base class's
 * call wrapper and casts the returned OutputData to the expected type. Some methods then turn
 * reference ids in the returned rows into objects from the shared CommonCache, or compute totals.
 * LoadCommonCache and ReloadCommonCacheObject fill and refresh that cache, so report methods that
 * resolve references through it rely on those tables being loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using SLib.Logger;
using SLib.ProtoTools;
using SLib.Security;
using SLib.WCF.DataProvider;

namespace JalneNia.DataProvider
{
    /// <summary>
    /// Abstract base for concrete reporting providers. It fixes the service interface to
    /// IWcfService and holds the shared cache, the logger and the static instance slot.
    /// </summary>
    public abstract class ReportingDataProvider : BaseDataProvider<IWcfService>
    {
        /// <summary>
        /// The logger is taken for the declaring type of the running initializer, so entries are
        /// tagged with ReportingDataProvider even when a subclass instance writes them.
        /// </summary>
        private readonly ILogWrapper m_Log = LogWrapperManager.GetLogWrapper(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set once in the constructor. Every reference lookup in the report methods goes through
        /// it, as do the cache-existence checks in LoadCommonCache and ReloadCommonCacheObject.
        /// </summary>
        private readonly CommonCache m_CommonCache;

        /// <summary>
        /// Static slot for a provider object. This class never assigns it and only clears it in
        /// KillInstance.
        /// </summary>
        protected static ReportingDataProvider m_Instance;
        /// <summary>
        /// The base constructor runs first with the optional configuration path. The protobuf
        /// contract setup and BaseClassHelper.Init then run before the cache reference is taken, so
        /// both are done before any request can be sent from this object.
        /// </summary>
        protected ReportingDataProvider(string configFilePath = null)
            : base(configFilePath)
        {
            JalneNiaDataExchangeContractHelper.PrepareForProtobuf();
            BaseClassHelper.Init();
            m_CommonCache = CommonCache.GetInstance();
        }

        /// <summary>
        /// Only sets the static slot to null and does no other cleanup, so an object already handed
        /// out stays usable by whoever holds it.
        /// </summary>
        public static void KillInstance()
        {
            m_Instance = null;
        }

        /// <summary>
        /// Follows the same send path as GetDataFromDataProvider&lt;T&gt;, but the response is
        /// discarded and nothing is returned.
        /// </summary>
        private void ExecuteOnDataProvider(DataExchangeContract contract)
        {
            // The user id is written onto the caller's contract object itself, so that object
            // carries the current session user from here on.
            contract.UserId = SessionParameters.UserId;
            base.GetDataFromDataProvider(() =>
            {
                return m_DataService.GetData(contract);
            });
        }

        /// <summary>
        /// Common send path for every report method. UserId is set from SessionParameters, the base
        /// wrapper runs m_DataService.GetData, and the response's OutputData is cast to T through
        /// object. If the service returns output of another type, the cast throws
        /// InvalidCastException. A null OutputData comes back as null.
        /// </summary>
        protected T GetDataFromDataProvider<T>(DataExchangeContract contract) where T : OutputDataA
        {
            contract.UserId = SessionParameters.UserId;

            var result = base.GetDataFromDataProvider(() =>
            {
                return m_DataService.GetData(contract);
            });
            return (T)(object)result.OutputData;
        }

        /// <summary>
        /// Joins several serialized chunks into one list. Each byte array is deserialized as a
        /// whole List&lt;T&gt; and appended in order, so chunks holding 3 and 2 items give a list
        /// of 5. A null input yields an empty list and skips reference filling.
        /// </summary>
        protected List<T> GetList<T>(List<byte[]> byteArrayList, bool fillReferences = true)
        {
            var pkgList = new List<T>();

            if (byteArrayList != null)
            {

                foreach (var bytes in byteArrayList)
                {
                    var subPkgList = bytes.GetDeserializedObject<List<T>>();

                    pkgList.AddRange(subPkgList);
                }
                // References are filled once over the combined list, not per chunk. Pass false to
                // get the objects exactly as deserialized.
                if (fillReferences)
                    CommonCacheHelper.FillReferences(pkgList);
            }

            return pkgList;
        }
        #region Get GetCashReceiptData

        /// <summary>
        /// The port filter is optional and defaults to null. The other filters are forwarded as
        /// given, nulls included.
        /// </summary>
        public GetCashReceiptContract.OutputData GetCashReceiptData(long? _RefClient, long? _RefPaymentType, DateTime? _FromDate, DateTime? _ToDate, long? _PortID = null)
        {
            GetCashReceiptContract contract = new GetCashReceiptContract
                {
                    RefClient = _RefClient,
                    RefPaymentType = _RefPaymentType,
                    FromDate = _FromDate,
                    ToDate = _ToDate,
                    PortID = _PortID
                };
            var output = GetDataFromDataProvider<GetCashReceiptContract.OutputData>(contract);



            return output;
        }
        #endregion
        #region Get Manual Invoice Cash Receipt Data
        /// <summary>
        /// Looks up cash receipt data by the manual invoice identifier string alone.
        /// </summary>
        public GetManualInvoiceCashReceiptDataContract.OutputData GetManualInvoiceCashReceiptData(string _ManualInvoiceID)
        {
            GetManualInvoiceCashReceiptDataContract contract = new GetManualInvoiceCashReceiptDataContract
                {
                     ManualInvoiceID = _ManualInvoiceID
                };        
            var output = GetDataFromDataProvider<GetManualInvoiceCashReceiptDataContract.OutputData>(contract);
                return output;
        }

        #endregion

        #region Period End Summary

        /// <summary>
        /// All three filters are nullable and are forwarded unchanged. The service output is
        /// returned without further processing.
        /// </summary>
        public GetPeriodEndSummaryContract.OutputData GetPeriodEndSummary(long? _PortID, long? _ClientID, DateTime? _StatementDate)
        {
            GetPeriodEndSummaryContract contract = new GetPeriodEndSummaryContract
            {
                PortID = _PortID,
                ClientID = _ClientID,
                StatementDate = _StatementDate
            };

            var output = GetDataFromDataProvider<GetPeriodEndSummaryContract.OutputData>(contract);

            return output;
        }

        #endregion

        #region

        /// <summary>
        /// Same filter shape as GetCashReceiptData, with a standard-narration string in place of
        /// the payment type. It is sent as refStandardNarration.
        /// </summary>
        public GetInvoiceAdjustmentContract.OutputData GetInvoiceAdjustmentData(long? _RefClient, string _refStandardNarration, DateTime? _FromDate, DateTime? _ToDate, long? _PortID = null)
        {
            GetInvoiceAdjustmentContract contract = new GetInvoiceAdjustmentContract
            {
                RefClient = _RefClient,
                refStandardNarration = _refStandardNarration,
                FromDate = _FromDate,
                ToDate = _ToDate,
                PortID = _PortID
            };
            var output = GetDataFromDataProvider<GetInvoiceAdjustmentContract.OutputData>(contract);

            return output;
        }
        #endregion
        #region Get Manual Invoice Invoice Adjustment Data
        /// <summary>
        /// Asks for invoice adjustment data by manual invoice identifier only. The output is
        /// returned as received.
        /// </summary>
        public GetManualInvoiceInvoiceAdjustmentDataContract.OutputData GetManualInvoiceInvoiceAdjustmentData(string _ManualInvoiceID)
        {
            GetManualInvoiceInvoiceAdjustmentDataContract contract = new GetManualInvoiceInvoiceAdjustmentDataContract
            {
                ManualInvoiceID= _ManualInvoiceID            
            };        
            var output = GetDataFromDataProvider<GetManualInvoiceInvoiceAdjustmentDataContract.OutputData>(contract);
                return output;
        }

        #endregion

        #region Invoice Statement

       /// <summary>
       /// useOldReport is carried to the service as UseOldReport and defaults to false.
       /// </summary>
       public GetInvoiceStatementContract.OutputData GetInvoiceStatementData(string _InvoiceNo, long? _ClientID, DateTime? _FromDate, DateTime? _ToDate, long? _PortID, bool useOldReport = false)
        {
            GetInvoiceStatementContract contract = new GetInvoiceStatementContract
            {
                InvoiceNo = _InvoiceNo,
                ClientID = _ClientID,
                FromDate = _FromDate,
                ToDate = _ToDate,
                PortID = _PortID,
                UseOldReport = useOldReport
            };
            var output = GetDataFromDataProvider<GetInvoiceStatementContract.OutputData>(contract);

            return output;
        }

        /// <summary>
        /// Builds exactly the same GetInvoiceStatementContract as GetInvoiceStatementData from the
        /// same arguments. The two methods therefore send identical requests and return the same
        /// output type.
        /// </summary>
        public GetInvoiceStatementContract.OutputData GetInvoiceStatementTaxReciept(string _InvoiceNo, long? _ClientID, DateTime? _FromDate, DateTime? _ToDate, long? _PortID, bool useOldReport = false)
        {
            GetInvoiceStatementContract contract = new GetInvoiceStatementContract
            {
                InvoiceNo = _InvoiceNo,
                ClientID = _ClientID,
                FromDate = _FromDate,
                ToDate = _ToDate,
                PortID = _PortID,
                UseOldReport = useOldReport
            };
            var output = GetDataFromDataProvider<GetInvoiceStatementContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Manual Invoice
        /// <summary>
        /// Asks for manual invoice data by invoice number only.
        /// </summary>
        public GetManualInvoiceContract.OutputData GetManualInvoiceData(string _InvoiceNo)
        {
            GetManualInvoiceContract contract = new GetManualInvoiceContract
                {
                     InvoiceNo = _InvoiceNo
                }; 
            var output = GetDataFromDataProvider<GetManualInvoiceContract.OutputData>(contract);
            return output;
        }
        /// <summary>
        /// Dates, port and pay run are non-nullable, so every request carries concrete values for
        /// all four.
        /// </summary>
        public GetContractorPaySummaryReportContract.OutputData GetContractorPaySummaryReport(DateTime DateFrom, DateTime DateTo, long PortId, long PayRunNumber)
        {
            GetContractorPaySummaryReportContract contract = new GetContractorPaySummaryReportContract
                {
                    DateFrom = DateFrom,
                    DateTo = DateTo,
                    PortId = PortId,
                    PayRunNumber = PayRunNumber
                };
            var output = GetDataFromDataProvider<GetContractorPaySummaryReportContract.OutputData>(contract);
            return output;
        }

        /// <summary>
        /// The date range is required. Account number and account group are strings passed through
        /// as given, including null.
        /// </summary>
        public GetInternalCommissionReportContract.OutputData GetInternalCommissionReport(DateTime DateFrom, DateTime DateTo, string _AccountNo, string _AccountGroup)
        {
            GetInternalCommissionReportContract contract = new GetInternalCommissionReportContract
                {
                    DateFrom = DateFrom,
                    DateTo = DateTo,
                    AccountNo = _AccountNo,
                    AccountGroup = _AccountGroup
                };
            var output = GetDataFromDataProvider<GetInternalCommissionReportContract.OutputData>(contract);
            return output;
        }


        #endregion

        #region Recipient Tax Invoice
        /// <summary>
        /// Contractor and invoice filters are strings; dates and port are nullable. All are
        /// forwarded unchanged.
        /// </summary>
        public GetRecipientTaxInvoiceContract.OutputData GetRecipientTaxInvoiceData(string _InvoiceNo, string _ContractorID, DateTime? _FromDate, DateTime? _ToDate, long? _PortID)
        {
            GetRecipientTaxInvoiceContract contract = new GetRecipientTaxInvoiceContract
                {
                    InvoiceNo = _InvoiceNo,
                    ContractorID = _ContractorID,
                    FromDate = _FromDate,
                    ToDate = _ToDate,
                    PortID = _PortID
                };
            var output = GetDataFromDataProvider<GetRecipientTaxInvoiceContract.OutputData>(contract);
            return output;
        }
        #endregion Recipient Tax Invoice

        #region Tax Invoice

        /// <summary>
        /// _PayRunNumber is optional and defaults to null. The other filters are forwarded as
        /// given.
        /// </summary>
        public GetTaxInvoiceAndStandardDeductionContract.OutputData GetTaxInvoiceAndStandardDeductionData(string _ContractorID, DateTime? _FromDate, DateTime? _ToDate, long? _PayRunNumber = null)
        {
            GetTaxInvoiceAndStandardDeductionContract contract = new GetTaxInvoiceAndStandardDeductionContract
                {
                    ContractorID = _ContractorID,
                    FromDate = _FromDate,
                    ToDate = _ToDate,
                    PayRunNumber = _PayRunNumber
                };
            var output = GetDataFromDataProvider<GetTaxInvoiceAndStandardDeductionContract.OutputData>(contract);
            return output;
        }
        #endregion Tax Invoice

        /// <summary>
        /// Only the Messages list of the output is returned. The chauffeur argument goes into the
        /// contract's Chauffer property, and chauffeurMessageFlag into ChauffeurMessageFlag.
        /// </summary>
        public List<Message> GetMessagesData(DateTime? fromDate, DateTime? toDate, long? portId,  bool chauffeurMessageFlag,  string chauffeur)
        {
            var contract = new GetMessagesListDataContract
            {
                FromDate = fromDate,
                ToDate = toDate,
                PortId = portId,
                ChauffeurMessageFlag = chauffeurMessageFlag,
                Chauffer = chauffeur
            };
            var output = GetDataFromDataProvider<GetMessagesListDataContract.OutputData>(contract);


            return output.Messages;
        }

        #region Customer Transaction Sumamry
        /// <summary>
        /// _TravelPortId goes to TravelPortID and _Discount to Discount. The output is returned as
        /// received.
        /// </summary>
        public GetCustomerTransactionSummaryContract.OutputData GetCustomerTransactionSummary(long? _PortID, long? _TravelPortId, long? _ClientID, DateTime? _StatementDate, bool _Discount)
        {
            GetCustomerTransactionSummaryContract contract = new GetCustomerTransactionSummaryContract
            {
                PortID = _PortID,
                TravelPortID = _TravelPortId,
                ClientID = _ClientID,
                StatementDate = _StatementDate,
                Discount = _Discount
            };

            var output = GetDataFromDataProvider<GetCustomerTransactionSummaryContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region REPORT-1446
        /// <summary>
        /// Returns the age trial balance rows with InvoiceFrequency resolved from the cache, or
        /// null when the service sends no list. ClientIDs is set to null explicitly, so this
        /// request never narrows by client.
        /// </summary>
        public List<repAgeTrialBalance> GetAgeTrialBalance(bool? _ShowNilBalance, DateTime? _StatementDate, long? _PortID)
        {
            GetAgeTrialBalanceOIContract contract = new GetAgeTrialBalanceOIContract
            {
                ShowNilBalance = _ShowNilBalance,
                StatementDate = _StatementDate,
                PortID = _PortID,
                ClientIDs = null
            };

            var result = GetDataFromDataProvider<GetAgeTrialBalanceOIContract.OutputData>(contract);
            var tmpList = result.AgeTrialBalanceResultList;

            // A missing list returns null rather than an empty list, so callers must check for
            // null.
            if (tmpList == null)
                return null;

            // Each row's RefInvoiceFrequency id is looked up in the cached invoice frequency list.
            // The rows are changed in place and the same list object is returned.
            tmpList.ForEach(atb => atb.InvoiceFrequency = m_CommonCache.InvoiceFrequencyList.GetById(atb.RefInvoiceFrequency));

            return tmpList;
        }
        #endregion
        #region Vehicle Report
        /// <summary>
        /// Vehicle and contractor filters are strings; dates and chauffeur id are nullable. The
        /// output is returned unchanged.
        /// </summary>
        public GetVehicleReportContract.OutputData GetVehicleReport(string _VehicleID, string _ContractorID, DateTime? _FromDate, DateTime? _ToDate, long? _ChauffeurID)
        {
            GetVehicleReportContract contract = new GetVehicleReportContract
                {
                    VehicleID = _VehicleID,
                    ContractorID = _ContractorID,
                    FromDate = _FromDate,
                    ToDate = _ToDate,
                    ChauffeurID = _ChauffeurID
                };
            var output = GetDataFromDataProvider<GetVehicleReportContract.OutputData>(contract);
            return output;
        }
        #endregion

        #region Sales Reconciliation
        /// <summary>
        /// port maps to the contract's Port property, and useOldReport defaults to false.
        /// </summary>
        public GetSalesReconciliationContract.OutputData GetSalesReconciliationReport(long? port, DateTime? _StatementDate, bool useOldReport = false)
        {
            GetSalesReconciliationContract contract = new GetSalesReconciliationContract
            {
                Port = port,
                StatementDate = _StatementDate,
                UseOldReport = useOldReport
            };
            var output = GetDataFromDataProvider<GetSalesReconciliationContract.OutputData>(contract);

            return output;

        }
        #endregion

        #region Sales And Journal Reconciliation
        /// <summary>
        /// Both nullable arguments are read through .Value, so a null _PortID or _StatementDate
        /// throws InvalidOperationException before any request is sent.
        /// </summary>
        public GetSalesAndJournalReconciliationContract.OutputData GetSalesAndJournalReconciliationReport(long? _PortID, DateTime? _StatementDate, bool _IsSub )
        {
            GetSalesAndJournalReconciliationContract contract = new GetSalesAndJournalReconciliationContract
                {
                    PortID = _PortID.Value,
                    StatementDate = _StatementDate.Value,
                    IsSub = _IsSub
                };

            var output = GetDataFromDataProvider<GetSalesAndJournalReconciliationContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Bank Deposit
        /// <summary>
        /// Returns only BankDepositList. The port filter here is a single long, while several other
        /// methods take port ids as a string.
        /// </summary>
        public List<RepBankDeposit> GetBankDepositReport(long portIds, DateTime fromDate, DateTime toDate)
        {
            var contract = new GetBankDepositContrat
                {
                    PortIds = portIds,
                    DateFrom = fromDate,
                    DateTo = toDate
                };

            var output = GetDataFromDataProvider<GetBankDepositContrat.OutputData>(contract);

            return output.BankDepositList;
        }

        #endregion

        #region Sales History
        /// <summary>
        /// isDetailed is forwarded as IsDetailed. The output is returned unchanged.
        /// </summary>
        public GetSalesHistoryContract.OutputData GetSalesHistoryReport(string portIds, DateTime fromDate, DateTime toDate, bool isDetailed)
        {
            GetSalesHistoryContract contract = new GetSalesHistoryContract
            {
                PortIds = portIds,
                DateFrom = fromDate,
                DateTo = toDate,
                IsDetailed = isDetailed
            };
            var output = GetDataFromDataProvider<GetSalesHistoryContract.OutputData>(contract);

            return output;
        }

        #endregion

        #region Non Usage
        /// <summary>
        /// Returns non-usage rows with their reference objects resolved from the cache.
        /// </summary>
        public GetNonUsageContract.OutputData GetNonUsageReport(string portIds, DateTime Date)
        {
            GetNonUsageContract contract = new GetNonUsageContract
            {
                PortIds = portIds,
                Date = Date
            };
            var output = GetDataFromDataProvider<GetNonUsageContract.OutputData>(contract);
            // References are resolved only when the list has rows. Each row's Port, Brand and
            // ContactTitle are set by looking up its matching Ref id, which changes the returned
            // rows in place.
            if (output.NonUsageList != null && output.NonUsageList.Count > 0)
            {
                foreach (var n in output.NonUsageList)
                {
                    n.Port = m_CommonCache.PortList.GetById(n.RefPort);
                    n.Brand = m_CommonCache.BrandList.GetById(n.RefBrand);
                    n.ContactTitle = m_CommonCache.ContactTitleList.GetById(n.RefContactTitle);
                }
            }
            return output;
        }

        #endregion

        #region Chauffeur Report
        /// <summary>
        /// Returns chauffeur expiry rows for the date range, each with its Contractor resolved.
        /// </summary>
        public GetChauffeurExpiryDateContract.OutputData GetChauffeurReport(string portIds, DateTime Datefrom, DateTime Dateto)
        {
            GetChauffeurExpiryDateContract contract = new GetChauffeurExpiryDateContract
            {
                PortIds = portIds,
                DateFrom = Datefrom,
                DateTo = Dateto
            };
            var output = GetDataFromDataProvider<GetChauffeurExpiryDateContract.OutputData>(contract);
            // Each chauffeur row gets its Contractor object from the cached contractor list, keyed
            // by RefContractor.
            if (output.ChauffeurList != null && output.ChauffeurList.Count > 0)
            {
                foreach (var ch in output.ChauffeurList)
                {
                    ch.Contractor = m_CommonCache.ContractorList.GetById(ch.RefContractor);
                }
            }
            return output;
        }

        #endregion

        #region Fleet Management
        /// <summary>
        /// Sends the port ids and a single date. The output is returned as received.
        /// </summary>
        public GetFleetManagementContract.OutputData GetFleetManagementReport(string portIds, DateTime Date)
        {
            GetFleetManagementContract contract = new GetFleetManagementContract
            {
                PortIds = portIds,
                Date = Date
            };
            var output = GetDataFromDataProvider<GetFleetManagementContract.OutputData>(contract);

            return output;
        }
        #endregion

            #region High Value Job
        /// <summary>
        /// Amount is the decimal threshold sent with the port ids and date range. The returned
        /// bookings get their Port resolved.
        /// </summary>
        public GetHighValueReportContract.OutputData GetHighValueJobReport(string portIds,DateTime FromDate,DateTime ToDate,decimal Amount)
        {
            GetHighValueReportContract contract = new GetHighValueReportContract
            {
                PortIds = portIds,
                FromDate = FromDate,
                ToDate = ToDate,
                Amount = Amount
            };
            var output = GetDataFromDataProvider<GetHighValueReportContract.OutputData>(contract);
            
            // Each booking's Port is looked up by RefPort in the cached port list, but only when
            // the list exists and has rows.
            if (output.BookingList != null && output.BookingList.Count > 0)
            {
                foreach (var b in output.BookingList)
                {
                    b.Port = m_CommonCache.PortList.GetById(b.RefPort);
                }
            }
            return output;
        }
        #endregion

        #region Booking Request Dateset
        /// <summary>
        /// All filters except port ids may be null. Returned requests get their vehicle type and
        /// port resolved.
        /// </summary>
        public GetBookingRequestDataContract.OutputData GetBookingRequestReport(string portIds, DateTime? FromDate, DateTime? ToDate, string Request) 
        {
            GetBookingRequestDataContract contract = new GetBookingRequestDataContract
            {
                PortIds = portIds,
                FromDate = FromDate,
                ToDate = ToDate,
                Request = Request
            };

            var output = GetDataFromDataProvider<GetBookingRequestDataContract.OutputData>(contract);

            // For each booking request, RefVehicleTypeRequest is resolved through the cached
            // vehicle type list and RefPort through the cached port list.
            if (output.BookingRequestList != null && output.BookingRequestList.Count > 0)
            {
                foreach (var br in output.BookingRequestList)
                {
                    br.VehicleTypeRequest = m_CommonCache.VehicleTypeList.GetById(br.RefVehicleTypeRequest);
                    br.Port = m_CommonCache.PortList.GetById(br.RefPort);
                }
            }
            return output;
        }
        #endregion
        
        #region Contractor Eft Transfer
        /// <summary>
        /// Port and both dates are nullable and forwarded as given.
        /// </summary>
        public GetContractorEftTransferDataContract.OutputData GetContractorEftTransferReport(long? portId, DateTime? FromDate, DateTime? ToDate)
        {
            GetContractorEftTransferDataContract contract = new GetContractorEftTransferDataContract
            {
                PortId = portId,
                FromDate = FromDate,
                ToDate = ToDate
            };
            var output = GetDataFromDataProvider<GetContractorEftTransferDataContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Group Account Dateset

        /// <summary>
        /// The group code string is sent together with the port ids and the required date range.
        /// </summary>
        public GetGroupAccountDataContract.OutputData GetGroupAccountReport(string portIds, DateTime FromDate, DateTime Todate, string GroupCode)
        {
            GetGroupAccountDataContract contract = new GetGroupAccountDataContract
            {
                PortIds = portIds,
                FromDate = FromDate,
                ToDate = Todate,
                GroupCode = GroupCode
            };

            var output = GetDataFromDataProvider<GetGroupAccountDataContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region EFT Receipt Dataset

        /// <summary>
        /// batchID is sent as the contract's BatchNumber.
        /// </summary>
        public GetBatchDataContract.OutputData GetBatchData(long? batchID)
        {
            GetBatchDataContract contract = new GetBatchDataContract
            {
                BatchNumber = batchID
            };

            var output = GetDataFromDataProvider<GetBatchDataContract.OutputData>(contract);

            return output;
        }


        #endregion

        #region Credit Card Submissions Dateset

        /// <summary>
        /// The nullable batch id is sent as BatchId. The output is returned unchanged.
        /// </summary>
        public GetIndividualCreditCardSubmissionsContract.OutputData GetIndividualCreditCardSubmissionsReport(long? batchId)
        {
            GetIndividualCreditCardSubmissionsContract contract = new GetIndividualCreditCardSubmissionsContract()
            {
                BatchId = batchId
            };

            var output = GetDataFromDataProvider<GetIndividualCreditCardSubmissionsContract.OutputData>(contract);

            return output;
        }

        #endregion

        #region Credit Card Reconiliation Report

        /// <summary>
        /// clientPorts is sent in ClientPort. Both dates are required.
        /// </summary>
        public GetCreditCardReconiliationContract.OutputData GetCreditCardReconiliationReport(string clientPorts, DateTime fromDate, DateTime toDate)
        {
            GetCreditCardReconiliationContract contract = new GetCreditCardReconiliationContract()
            {
                FromDate = fromDate,
                ToDate = toDate,
                ClientPort = clientPorts
            };

            var output = GetDataFromDataProvider<GetCreditCardReconiliationContract.OutputData>(contract);
            return output;
        }

        #endregion
        #region Event Credit Card Submissions Dateset

        /// <summary>
        /// Asks for credit card submissions by event number alone.
        /// </summary>
        public GetEventCreditCardSubmissionsContract.OutputData GetEventCreditCardSubmissionsReport(string eventNumber)
        {
            GetEventCreditCardSubmissionsContract contract = new GetEventCreditCardSubmissionsContract()
            {
                EventNumber = eventNumber
            };

            var output = GetDataFromDataProvider<GetEventCreditCardSubmissionsContract.OutputData>(contract);

            return output;
        }

        #endregion

        #region Monthly Accounts Credit Card Submission Dataset

        /// <summary>
        /// Port and dates are nullable and passed straight into the contract.
        /// </summary>
        public GetMonthlyAccountsCreditCardSubmissionContract.OutputData GetMonthlyAccountsCreditCardSubmissionReport(long? portId, DateTime? fromDate, DateTime? toDate)
        {
            GetMonthlyAccountsCreditCardSubmissionContract contract = new GetMonthlyAccountsCreditCardSubmissionContract()
            {
                PortId = portId,
                FromDate = fromDate,
                ToDate = toDate
            };

            var output = GetDataFromDataProvider<GetMonthlyAccountsCreditCardSubmissionContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Issue Register Report

        /// <summary>
        /// Takes eight filters. Port and dates are required; the remaining filters may be null and
        /// are sent as given.
        /// </summary>
        public GetIssueRegisterDataContract.OutputData GetIssueRegisterReport(long portId, DateTime dateFrom, 
            DateTime dateTo, string clientAccountNumber, string chauffeurName, string userName, long? issueReasonId, long? refUser)
        {
            GetIssueRegisterDataContract contract = new GetIssueRegisterDataContract()
            {
                PortId = portId,
                DateFrom = dateFrom,
                DateTo = dateTo,                
                ClientAccountNumber = clientAccountNumber,
                ChauffeurName = chauffeurName,
                UserName = userName,
                IssueReasonId = issueReasonId,
                RefUser = refUser
            };

            var output = GetDataFromDataProvider<GetIssueRegisterDataContract.OutputData>(contract);

            return output;
        }
        #endregion

            #region booking deposit dataset
        /// <summary>
        /// EventNumber goes in alongside the port ids and the nullable date range.
        /// </summary>
        public GetBookingDepositDataContract.OutputData GetBookingDeposit(string portIds, DateTime? FromDate, DateTime? Todate, string EventNumber )
        {
            GetBookingDepositDataContract contract = new GetBookingDepositDataContract
            {
                PortIds = portIds,
                FromDate = FromDate,
                ToDate = Todate,
                EventNumber =EventNumber
            };

            var output = GetDataFromDataProvider<GetBookingDepositDataContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Contractor Journal
        /// <summary>
        /// Dates come first in the argument list and port ids last, unlike GetGroupAccountReport,
        /// so callers must keep the order right.
        /// </summary>
        public GetContractorJournalDataContract.OutputData GetContractorJournalReport(DateTime FromDate, DateTime Todate, string portIds)
        {
            GetContractorJournalDataContract contract = new GetContractorJournalDataContract
            {
                PortIds = portIds,
                FromDate = FromDate,
                ToDate = Todate,
            };

            var output = GetDataFromDataProvider<GetContractorJournalDataContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Contractor Standard Deduction And Payment
        /// <summary>
        /// Same argument shape and order as GetContractorJournalReport.
        /// </summary>
        public GetContractorStandardDeductionAndPaymentDataContract.OutputData GetContractorStandardDeductionAndPaymentReport(DateTime FromDate, DateTime Todate, string portIds)
        {
            GetContractorStandardDeductionAndPaymentDataContract contract = new GetContractorStandardDeductionAndPaymentDataContract
            {
                PortIds = portIds,
                FromDate = FromDate,
                ToDate = Todate,
            };

            var output = GetDataFromDataProvider<GetContractorStandardDeductionAndPaymentDataContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Get Offload Report
        /// <summary>
        /// portId is sent as PortID with a single date.
        /// </summary>
        public GetOffloadReportContract.OutputData GetOffloadReport(DateTime date, long portId)
        {
            GetOffloadReportContract contract = new GetOffloadReportContract()
            {
                PortID = portId,
                Date = date
            };

            var output = GetDataFromDataProvider<GetOffloadReportContract.OutputData>(contract);

            return output;
        }
        #endregion
            #region Booked By report
        /// <summary>
        /// Sends port ids and a required date range. The output is returned unchanged.
        /// </summary>
        public GetBookedByDataContract.OutputData GetBookedByReport(string portIds, DateTime fromDate, DateTime toDate )
        {
            GetBookedByDataContract contract = new GetBookedByDataContract
            {
                PortIds = portIds,
                FromDate = fromDate,
                ToDate = toDate
            };

            var output = GetDataFromDataProvider<GetBookedByDataContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region CONTRACTOR RETENTION REPORT
        /// <summary>
        /// refPort is sent as the contract's PortId.
        /// </summary>
        public GetContractorRetentionSummaryContract.OutputData GetContractorRetentionSummary(long refPort, DateTime fromDate, DateTime toDate)
        {
            GetContractorRetentionSummaryContract contract = new GetContractorRetentionSummaryContract
            {
                PortId = refPort,
                FromDate = fromDate,
                ToDate = toDate
            };

            var output = GetDataFromDataProvider<GetContractorRetentionSummaryContract.OutputData>(contract);

            return output;
        }
        #endregion
        #region AFFILIATED CHAUFFEUR REPORT
        /// <summary>
        /// Returns only AffiliatedChauffeurList from the output.
        /// </summary>
        public List<Chauffeur> GetAffiliatedChauffeurs(long _PortID, DateTime _FromDate, DateTime _ToDate)
        {
            GetAffiliatedChauffeursContract contract = new GetAffiliatedChauffeursContract
            {
                PortID = _PortID,
                FromDate = _FromDate,
                ToDate = _ToDate
            };

            var output = GetDataFromDataProvider<GetAffiliatedChauffeursContract.OutputData>(contract);

            return output.AffiliatedChauffeurList;
        }
        #endregion
        #region BOOKED HIRE TIPS BY POSTCODE
        /// <summary>
        /// Returns only AnnualReportList from the output.
        /// </summary>
        public List<RepAnnualReport> GetBookedHireTripsByPostcode(long _PortID, DateTime _FromDate, DateTime _ToDate)
        {
            GetBookedHireTripsByPostcodeContract contract = new GetBookedHireTripsByPostcodeContract
            {
                PortID = _PortID,
                FromDate = _FromDate,
                ToDate = _ToDate
            };

            var output = GetDataFromDataProvider<GetBookedHireTripsByPostcodeContract.OutputData>(contract);

            return output.AnnualReportList;
        }
        #endregion
        #region AFFILIATED VEHICLE REPORT

        /// <summary>
        /// Returns only VehicleList from the output.
        /// </summary>
        public List<Vehicle> GetAffiliatedVehicle(long _PortID, DateTime _FromDate, DateTime _ToDate)
        {
            GetAffiliatedVehicleContract contract = new GetAffiliatedVehicleContract
            {
                PortID = _PortID,
                FromDate = _FromDate,
                ToDate = _ToDate
            };

            var output = GetDataFromDataProvider<GetAffiliatedVehicleContract.OutputData>(contract);

            return output.VehicleList;
        }
        #endregion

        #region Chauffeur Rating 
        /// <summary>
        /// The single string filter is sent as FilterPortIds. Returned rows get their Port and
        /// SensitivityLevel resolved.
        /// </summary>
        public GetChauffeurRatingReportContract.OutputData GetChauffeurRatingReport(string filterPortIds)
        {
            GetChauffeurRatingReportContract contract = new GetChauffeurRatingReportContract
            {
                FilterPortIds = filterPortIds,
            };

            var output = GetDataFromDataProvider<GetChauffeurRatingReportContract.OutputData>(contract);

            #region Sets the Reference Fields

            // Each rating row's RefPort and RefSensitivityLevel ids are looked up in their cached
            // lists.
            if (output.RepChauffeurRatingList != null && output.RepChauffeurRatingList.Count > 0)
            {
                foreach (var c in output.RepChauffeurRatingList)
                {
                    c.Port = m_CommonCache.PortList.GetById(c.RefPort);
                    c.SensitivityLevel = m_CommonCache.SensitivityLevelList.GetById(c.RefSensitivityLevel);
                }
            }

            #endregion

            return output;
        }
        #endregion

        #region BOOKING PRIORITY REPORT
        /// <summary>
        /// Sends a required port and date range. The overridden-priority rows are filled from the
        /// cache.
        /// </summary>
        public GetBookingPriorityReport.OutputData GetBookingPriorityReport(long _PortID, DateTime _FromDate, DateTime _ToDate)
        {
            GetBookingPriorityReport contract = new GetBookingPriorityReport
            {
                PortID = _PortID,
                FromDate = _FromDate,
                ToDate = _ToDate
            };

            var output = GetDataFromDataProvider<GetBookingPriorityReport.OutputData>(contract);

            // Unlike most methods here, this one tolerates a null output. References are filled
            // only when both the output and its list are present, and a null output is returned as
            // null.
            if (output != null && output.BookingOverriddenPriorityList != null)
            {
                CommonCacheHelper.FillReferences(output.BookingOverriddenPriorityList);
            }

            return output;
        }
        #endregion

        #region market sector report
        /// <summary>
        /// The method has the same name as its contract type. The declaration and the new
        /// expression are type contexts, so they resolve to the contract class. bkPortIds and
        /// clPortIds are forwarded unchanged.
        /// </summary>
        public GetMarketSectorReportContract.OutputData GetMarketSectorReportContract(DateTime fromDate, DateTime toDate, string bkPortIds, string clPortIds)
        {
            GetMarketSectorReportContract contract = new GetMarketSectorReportContract()
            {
                FromDate = fromDate,
                ToDate = toDate,
                bkPortIds = bkPortIds,
                clPortIds = clPortIds
            };

            var output = GetDataFromDataProvider<GetMarketSectorReportContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Customer Monthly Breakdown Report

        /// <summary>
        /// The year is the only filter.
        /// </summary>
        public GetCustomerMonthlyBreakDownReportContract.OutputData GetCustomerMonthlyBreakdownReportData(int Year)
        {
            GetCustomerMonthlyBreakDownReportContract contract = new GetCustomerMonthlyBreakDownReportContract()
            {
                Year = Year
            };

            var output = GetDataFromDataProvider<GetCustomerMonthlyBreakDownReportContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Get Booking Data Extract
        /// <summary>
        /// ClientAccountNo is sent as ClientACNo and PortId as PortID.
        /// </summary>
        public GetDataExtractContract.OutputData GetBookingDataExtract(long PortId, string ClientAccountNo, DateTime dateFrom, DateTime dateTo)
        {
            GetDataExtractContract contract = new GetDataExtractContract()
            {
                PortID = PortId,
                ClientACNo = ClientAccountNo,
                FromDate = dateFrom,
                ToDate = dateTo
            };
            var output = GetDataFromDataProvider<GetDataExtractContract.OutputData>(contract);
            return output;
        }
        #endregion

        #region By Date Summary Report
        /// <summary>
        /// Sends a client account number and a single date. The method shares its contract type's
        /// name.
        /// </summary>
        public GetByDateSummaryReportContract.OutputData GetByDateSummaryReportContract(string ClientAccountNo, DateTime date)
        {
            GetByDateSummaryReportContract contract = new GetByDateSummaryReportContract()
            {
                ClientAccountNo = ClientAccountNo,
                Date = date
            };
            var output = GetDataFromDataProvider<GetByDateSummaryReportContract.OutputData>(contract);
            return output;
        }
        #endregion

        #region By Date Summary Breakdown Report
        /// <summary>
        /// CostCentreNo is nullable and goes in with the account number and date.
        /// </summary>
        public GetByDateSummaryBreakdownReportContract.OutputData GetByDateSummaryBreakdownReportContract(string ClientAccountNo, DateTime date, long? CostCentreNo)
        {
            GetByDateSummaryBreakdownReportContract contract = new GetByDateSummaryBreakdownReportContract()
            {
                ClientAccountNo = ClientAccountNo,
                Date = date,
                CostCentreNo = CostCentreNo
            };
            var output = GetDataFromDataProvider<GetByDateSummaryBreakdownReportContract.OutputData>(contract);
            return output;
        }
        #endregion
        #region Cost Centre Finance Report
        /// <summary>
        /// refClient and ClientAccountNumber are both sent; nothing here checks that they agree.
        /// </summary>
        public GetCostCentreFinanceContract.OutputData GetCostCentreFinanceContract(DateTime date, long? refClient, string ClientAccountNumber)
        {
            GetCostCentreFinanceContract contract = new GetCostCentreFinanceContract()
            {
                Date = date,
                RefClient = refClient,
                ClientAccountNumber = ClientAccountNumber
            };
            var output = GetDataFromDataProvider<GetCostCentreFinanceContract.OutputData>(contract);
            return output;
        }
        #endregion


        #region Cost Centre/Consultant Summary Report
        /// <summary>
        /// Sends a date and client account number. The output is returned unchanged.
        /// </summary>
        public GetCostCentreSummaryContract.OutputData GetCostCentreSummaryContract(DateTime date, string clientAccountNumber)
        {
            GetCostCentreSummaryContract contract = new GetCostCentreSummaryContract()
            {
                Date = date,
                ClientAccountNumber = clientAccountNumber
            };
            var output = GetDataFromDataProvider<GetCostCentreSummaryContract.OutputData>(contract);
            return output;
        }
        #endregion

        #region Cyvarel Report 
        /// <summary>
        /// Takes a whole Port object, not an id, and places it on the contract as is.
        /// </summary>
        public GetCyvarelReportContract.OutputData GetCyvarelReport(DateTime? _FromDate, DateTime? _ToDate, Port _port,string _AccountNo)
        {
            GetCyvarelReportContract contract = new GetCyvarelReportContract
            {
                Port = _port,
                AccountNo = _AccountNo,
                FromDate = _FromDate,
                ToDate = _ToDate
                
            };

            var output = GetDataFromDataProvider<GetCyvarelReportContract.OutputData>(contract);
                      

            return output;
        }
        #endregion

        #region Credit Note Report
        /// <summary>
        /// _CreditNoteId is sent as the contract's ID.
        /// </summary>
        public GetCreditNoteDataContract.OutputData GetCreditNoteData(long _CreditNoteId)
        {
            GetCreditNoteDataContract contract = new GetCreditNoteDataContract
            {
                ID = _CreditNoteId,
            };

            var output = GetDataFromDataProvider<GetCreditNoteDataContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Get Manual Invoice
        /// <summary>
        /// _InvoiceIds is a single string placed in invoiceIds. The other filters are nullable.
        /// </summary>
        public GetRepManualOIInvoiceContract.OutputData GetManualOIInvoiceData(string _InvoiceIds, long? _ClientID, DateTime? _FromDate, DateTime? _ToDate, long? _PortID)
        {
            GetRepManualOIInvoiceContract contract = new GetRepManualOIInvoiceContract
            {
                invoiceIds = _InvoiceIds,
                ClientID = _ClientID,
                FromDate = _FromDate,
                ToDate = _ToDate,
                PortID = _PortID,
            };

            var output = GetDataFromDataProvider<GetRepManualOIInvoiceContract.OutputData>(contract);

            return output;
        }
        #endregion

        #region Statement of Invoice Data Report

        /// <summary>
        /// Returns a one-element list holding the StatementInvoices object from the output. The
        /// unpaid invoice list, the current cash receipt list and their balance totals are attached
        /// to it first.
        /// </summary>
        public List<RepStatementInvoices> GetStatementOfInvoiceData(long _ClientIds, DateTime _StatementDate)
        {
            var statementInvoices = new List<RepStatementInvoices>();

            //Call data provider
            GetStatementOfInvoicesContract contract = new GetStatementOfInvoicesContract
            {
                RefClient = _ClientIds,
                StatementDate = _StatementDate
            };

            var output = GetDataFromDataProvider<GetStatementOfInvoicesContract.OutputData>(contract);

            // Both lists are attached even when null, so the statement object reflects exactly
            // what the service returned.
            output.StatementInvoices.UnPaidInvoicesList = output.UnPaidInvoicesList;
            output.StatementInvoices.CurrentCashReceiptList = output.CurrentCashReceiptList;

            // The unpaid total is the sum of Balance over all unpaid invoices; balances 100 and 50
            // give 150. When the list is null, the total keeps whatever value the service set.
            if (output.UnPaidInvoicesList != null )
            output.StatementInvoices.UnPaidInvoicesTotalBalance = output.UnPaidInvoicesList.Sum(inv => inv.Balance);

            // The cash receipt total is summed the same way, over the current cash receipt list.
            if (output.CurrentCashReceiptList != null)
            output.StatementInvoices.CashReceiptTotalBalance = output.CurrentCashReceiptList.Sum(cr => cr.Balance);
            
            statementInvoices.Add(output.StatementInvoices);

            return statementInvoices;
        }


        #endregion

        #region Controlled Account Tax Invoice

        /// <summary>
        /// Returns the manual invoice result with its card payments attached. Each payment has its
        /// references filled, its PAN decrypted and its applied amount added to CCPayment.
        /// </summary>
        public RepManualInvoice GetControlledAccountTaxInvoiceData(long _InvoiceId)
        {
            GetControlledAccountTaxInvoiceContract contract = new GetControlledAccountTaxInvoiceContract
            {

                InvoiceId = _InvoiceId
            };

            var result = GetDataFromDataProvider<GetControlledAccountTaxInvoiceContract.OutputData>(contract);
            
            if (result != null && result.ManualInvoiceResult!= null)
            {
                // The payment list arrives beside the invoice in the output and is attached here,
                // so the returned invoice object carries it.
                result.ManualInvoiceResult.BookingPaymentList = result.BookingPaymentList;

                if (result.ManualInvoiceResult.BookingPaymentList != null)
                {
                    result.ManualInvoiceResult.BookingPaymentList.ForEach(bp =>
                    {
                        CommonCacheHelper.FillReferences(bp);
                        // The stored PAN is left as it is; the Rijndael decryption result goes
                        // into DecryptedPAN.
                        bp.DecryptedPAN = TransCrypt.Decrypt(bp.PAN, TransCrypt.CryptAlgorithmEnum.Rijndael, "ENCRYPTION_KEY_PLACEHOLDER");
                        // CCPayment adds onto whatever value it already holds: applied amounts
                        // 20.50 and 10 raise it by 30.5. Each amount is converted to double before
                        // it is added.
                        result.ManualInvoiceResult.CCPayment += Convert.ToDouble(bp.AppliedTransactionAmount);
                    });
                }
            }

            return result.ManualInvoiceResult;
        }
        #endregion

        #region Get Audit Histor Log
        /// <summary>
        /// tableName selects the audited table. Both ids may be null and are forwarded as given.
        /// Only AuditList is returned.
        /// </summary>
        public List<Audit> GetAuditList(long? entityId, long? objectId, EntityNameEnum tableName)
        {
            var contract = new GetAuditListContract
            {
                EntityId = entityId,
                ObjectId = objectId,
                TableName = tableName
            };

            var output = GetDataFromDataProvider<GetAuditListContract.OutputData>(contract);
                        
            return output.AuditList;
        }
        #endregion
        #region Load Common Cache

        /// <summary>
        /// Loads only those requested tables that the cache does not yet hold, in a single request.
        /// </summary>
        public void LoadCommonCache(IEnumerable<CachedTableEnum> tables)
        {
            // A table counts as loaded when GetCachedList returns non-null, so asking for an
            // already cached table never refreshes it.
            var tableList = tables.Where(table => m_CommonCache.GetCachedList(table) == null).ToList();

            // When nothing is missing, no service call is made.
            if (tableList.Count == 0)
                return;

            var contract = new GetCommonCacheContract { TableList = tableList };
            var output = GetDataFromDataProvider<GetCommonCacheContract.OutputData>(contract);

            CommonCache cache = CommonCache.GetInstance();
            // Every returned list is stored before any reference filling starts, so the fill pass
            // below runs against a cache that already holds all tables from this response.
            foreach (CachedTableEnum table in output.CacheList.Keys)
                cache.Add(table, output.CacheList[table]);

            foreach (CachedTableEnum table in output.CacheList.Keys)
            {
                // Only the Port, Contractor, Client, Vehicle and Chauffeur lists get reference
                // filling. Any other returned table is stored as received.
                switch (table)
                {
                    case CachedTableEnum.Port:
                    case CachedTableEnum.Contractor:
                    case CachedTableEnum.Client:
                    case CachedTableEnum.Vehicle:
                    case CachedTableEnum.Chauffeur:
                        CommonCacheHelper.FillReferences(cache.GetCachedList(table));
                        break;
                }
            }
        }
        #endregion
        #region RELOAD COMMON CACHE OBJECT
        /// <summary>
        /// Refreshes one cached object by id. reloadFromDbOnly is forwarded to the service, and the
        /// object it returns either updates the cached copy in place or is added to the list.
        /// </summary>
        public void ReloadCommonCacheObject(CachedTableEnum table, long id, bool reloadFullListIfNotExists = true, bool reloadFromDbOnly = false)
        {
            var list = m_CommonCache.GetCachedList(table);

            // When the table is not cached yet, no single-object request is made. The whole table
            // is loaded if reloadFullListIfNotExists is true; otherwise nothing happens.
            if (list == null)
            {
                if (reloadFullListIfNotExists)
                    this.LoadCommonCache(new CachedTableEnum[] { table });

                return;
            }

            var contract = new ReloadCommonCacheObjectContract { Table = table, ObjectId = id, ReloadFromDbOnly = reloadFromDbOnly };

            var output = GetDataFromDataProvider<ReloadCommonCacheObjectContract.OutputData>(contract);

            // If the service returns no object, the cache is left unchanged.
            if (output == null || output.Object == null)
                return;

            var item = list.FindById(id);

            // Only an existing BaseClass item is updated in place. A missing id, or a found item
            // of another type, goes to the else branch, and the service object is added.
            if (item != null && item is BaseClass)
            {
                var bc = item as BaseClass;

                bool isReloaded = false;
                // The finally block logs the outcome even if Update throws. A throw leaves
                // isReloaded false, so a warning is written and the exception then propagates.
                try
                {
                    isReloaded = CommonCacheHelper.Update(bc, output.Object);
                }
                finally
                {
                    if (isReloaded)
                        m_Log.Debug($"Updated item: {bc.Id} [{bc.Description}] to {table}");
                    else
                        m_Log.Warn($"Could not update Table: [{table}] Obj: [{bc}] To: [{output.Object}]");
                }
            }
            else
            {
                // The service's own object is added to the cached list.
                list.Add(output.Object);
                m_Log.Debug($"Added new item: {output.Object.Id} [{output.Object.Description}] to {table}");
            }
        }
        #endregion

        #region SEARCH CLIENT FOR PREDICTIVE 
        /// <summary>
        /// Sends the account number and description filters and returns only ClientList.
        /// </summary>
        public List<Client> SearchClientForPredictive(string accountNo, string clientDescription)
        {
            var contract = new SearchClientForPredictive { AccountNo = accountNo, ClientDescription = clientDescription };
            var output = GetDataFromDataProvider<SearchClientForPredictive.OutputData>(contract);

            return output.ClientList;
        }
        #endregion

        #region Journey Data Collection  
        /// <summary>
        /// Sends port and a required date range, and returns only JourneyDataCollectionResultList.
        /// </summary>
        public List<RepJourneyDataCollection> GetJourneyDataCollection( long portID, DateTime dateFrom, DateTime dateTo)
        {
            GetJourneyDataCollectionContract contract = new GetJourneyDataCollectionContract
            {
                PortID = portID,
                FromDate = dateFrom,
                ToDate = dateTo
            };

            var output = GetDataFromDataProvider<GetJourneyDataCollectionContract.OutputData>(contract);

            return output.JourneyDataCollectionResultList;
        }
        #endregion

        #region Contractor Adjustment Report

        /// <summary>
        /// _InoviceId is sent as InvoiceId. The output is returned unchanged.
        /// </summary>
        public GetContractorAdjustmentReportContract.OutputData GetContractorAdjustment(long? _InoviceId)
        {
            GetContractorAdjustmentReportContract contract = new GetContractorAdjustmentReportContract
                {
                    InvoiceId = _InoviceId
                };
            var output = GetDataFromDataProvider<GetContractorAdjustmentReportContract.OutputData>(contract);
            return output;
        }
        #endregion
    }
}
