/*
 * Each public method here wraps one remote operation: it copies its parameters into a request
 * contract, sends the request through GetDataFromDataProvider or ExecuteOnDataProvider inherited
 * from BaseDataProvider, and returns the reply or one field of it. Save methods copy
 * server-assigned values, mostly the new Id, back onto the object the caller passed in, so the
 * caller's own instance reflects the stored record. Several read methods pass their lists through
 * CommonCacheHelper.FillReferences before returning. The methods keep no state of their own
 * between calls, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;


namespace JalneNia.DataProvider
{
	public abstract partial class ClientDataProvider : BaseDataProvider<IWcfService>
	{
		#region Multi Booking

		/// <summary>
		/// Sends the booking in SaveMultiBookingContract, then writes the reply's MultiBookingId
		/// onto the same instance. The full reply is still returned for any other fields it
		/// carries.
		/// </summary>
		public SaveMultiBookingContract.OutputData SaveMultiBooking(MultiBooking multiBooking)
		{
			SaveMultiBookingContract req = new SaveMultiBookingContract()
			{
				MultiBooking = multiBooking,
			};
			SaveMultiBookingContract.OutputData res = GetDataFromDataProvider<SaveMultiBookingContract.OutputData>(req);
			// Overwrites Id even when the booking already had one, so the caller sees the value
			// from the reply.
			multiBooking.Id = res.MultiBookingId;
			return res;
		}

		/// <summary>
		/// Either filter may be null. Both go onto the request unchanged, so how a null filter
		/// narrows the result is decided on the receiving side.
		/// </summary>
		public List<MultiBooking> GetMultiBookingData(long? multiBookingId, long? portId)
		{
			try
			{
				GetMultiBookingContract req = new GetMultiBookingContract()
				{
					MultiBookingId = multiBookingId,
					PortId = portId
				};
				List<MultiBooking> res = GetDataFromDataProvider<GetMultiBookingContract.OutputData>(req).MultiBookingList;
				// The list is passed to CommonCacheHelper.FillReferences before it is returned, so
				// callers get it after that step rather than straight from the reply.
				CommonCacheHelper.FillReferences(res);
				return res;
			}
			catch (Exception ex)
			{
				// Failures from the request or from the reference fill are logged through m_Log.
				// The bare throw then rethrows them with their original stack trace, so callers
				// still see the exception.
				this.m_Log.Error(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends the whole list and the end date in one request and returns the reply unchanged.
		/// Nothing is written back onto the MultiBooking objects.
		/// </summary>
		public GenerateBookingsContract.OutputData GenerateBookings(List<MultiBooking> multiBookingList, DateTime dateTo)
		{
			GenerateBookingsContract req = new GenerateBookingsContract()
			{
				MultiBookingList = multiBookingList,
				DateTo = dateTo
			};
			return GetDataFromDataProvider<GenerateBookingsContract.OutputData>(req);
		}
		/// <summary>
		/// Goes through ExecuteOnDataProvider and reads no reply, so nothing is returned or written
		/// back.
		/// </summary>
		public void SaveBookingQuoteCost(long refBooking, decimal QuoteCost)
		{
			ExecuteOnDataProvider(new SaveBookingQuoteToClientContract
			{
				BookingId = refBooking,
				QuoteCost = QuoteCost
			});
		}
		/// <summary>
		/// Only Id, ChauffeurPayValue and IsChauffeurPay are sent. Other changes made on the
		/// booking are not saved by this call.
		/// </summary>
		public void SaveBookingChauffeurPayValue(Booking _Booking)
		{
			ExecuteOnDataProvider(new SaveBookingChauffeurPayValueContract
			{
				BookingId = _Booking.Id,
				ChauffeurPayValue = _Booking.ChauffeurPayValue,
				IsChauffeurPay = _Booking.IsChauffeurPay
			});
		}

		#endregion

		#region Booking Rewards

		/// <summary>
		/// Builds the same contract type as GetGeneratedRewardPointList but leaves IsDomestic
		/// unset, so the request carries that property's default.
		/// </summary>
		public GetBookingRewardPointDataContract.OutputData GetBookingRewardPointList(DateTime Monthdate, string paymentTypes, int rewardPointsPerDollar)
		{
			GetBookingRewardPointDataContract req = new GetBookingRewardPointDataContract()
			{
				PaymentTypes = paymentTypes,
				MonthDate = Monthdate, 
				RewardPointsPerDollar = rewardPointsPerDollar
			};
			return GetDataFromDataProvider<GetBookingRewardPointDataContract.OutputData>(req);
		}

		/// <summary>
		/// Same request as GetBookingRewardPointList plus IsDomestic, which is passed as an int
		/// rather than a bool.
		/// </summary>
		public GetBookingRewardPointDataContract.OutputData GetGeneratedRewardPointList(DateTime Monthdate, int isdomestic, string paymentTypes, int rewardPointsPerDollar)
		{
			GetBookingRewardPointDataContract req = new GetBookingRewardPointDataContract()
			{
				PaymentTypes = paymentTypes,
				MonthDate = Monthdate,
				IsDomestic = isdomestic,
				RewardPointsPerDollar = rewardPointsPerDollar
			};
			return GetDataFromDataProvider<GetBookingRewardPointDataContract.OutputData>(req);
		}

		/// <summary>
		/// Sends the month, the payment types string and the points-per-dollar rate, and returns
		/// the reply unchanged.
		/// </summary>
		public GenerateRewardPointDataContract.OutputData GenerateRewardPoint(DateTime Monthdate, string paymentTypes, int rewardPointsPerDollar)
		{
			GenerateRewardPointDataContract req = new GenerateRewardPointDataContract()
			{
				PaymentTypes = paymentTypes,
				MonthDate = Monthdate,
				RewardPointsPerDollar = rewardPointsPerDollar
			};
			return GetDataFromDataProvider<GenerateRewardPointDataContract.OutputData>(req);
		}

		#endregion

		#region Manual Invoice

		/// <summary>
		/// Sends the whole Port object rather than its Id, together with the date range.
		/// </summary>
		public GetManualInvoiceBookings.OutputData GetManualInvoiceBookingList(DateTime dateFrom, DateTime dateTo, Port port)
		{
			GetManualInvoiceBookings req = new GetManualInvoiceBookings()
			{
		        DateFrom = dateFrom,
		        DateTo = dateTo,
		        Port = port
			};
			return GetDataFromDataProvider<GetManualInvoiceBookings.OutputData>(req);				
		}

		public GetManualInvoiceListContract.OutputData GetManualInvoiceList(DateTime dateFrom, DateTime dateTo)
		{
			GetManualInvoiceListContract req = new GetManualInvoiceListContract()
			{
				DateFrom = dateFrom,
				DateTo = dateTo
			};
			return GetDataFromDataProvider<GetManualInvoiceListContract.OutputData>(req);		
		}
		
		/// <summary>
		/// Returns only ManualInvoiceID from the reply. It is nullable, so a null value reaches the
		/// caller as is.
		/// </summary>
		public long? GenerateManualInvoice(ManualInvoiceData manualInvoiceData)
		{
			SaveManualInvoiceContract req = new SaveManualInvoiceContract()
			{
				manualInvoice = manualInvoiceData,
			};
			return GetDataFromDataProvider<SaveManualInvoiceContract.OutputData>(req).ManualInvoiceID;
		}

		#endregion
		
		#region Lock Object
		
		/// <summary>
		/// All three filters default to null, so a call with no arguments sends a request with no
		/// filter set.
		/// </summary>
		public List<LockObject> GetLockObjectData(long? _LockObjectID = null, DateTime? _FromDate = null, DateTime? _ToDate = null)
		{
			GetLockObjectContract req = new GetLockObjectContract()
			{
				LockObjectId = _LockObjectID,
				FromDate = _FromDate,
				ToDate = _ToDate
			};
			GetLockObjectContract.OutputData res = GetDataFromDataProvider<GetLockObjectContract.OutputData>(req);
			// A null list in the reply is replaced by an empty one and stored back on the reply.
			// Callers can therefore loop over the result without a null check.
			if (res.listLockObject == null)
			{
				res.listLockObject = new List<LockObject>();
			}
			return res.listLockObject;
		}
		
		public void SaveLockObject(LockObject _lockObject)
		{
			SaveLockObjectContract req = new SaveLockObjectContract()
			{
				LockObject = _lockObject,
			};
			SaveLockObjectContract.OutputData res = GetDataFromDataProvider<SaveLockObjectContract.OutputData>(req);
			// Copies the reply's LockObjectId onto the passed object so the caller's instance
			// carries its stored Id.
			_lockObject.Id = res.LockObjectId;
		}

				
		#endregion Lock Object

		#region Out Area Rate


		/// <summary>
		/// outAreaRateId may be null but portId is required. OutAreaRateList goes through
		/// FillReferences, and then the whole reply is returned.
		/// </summary>
		public GetOutAreaRateContract.OutputData GetOutAreaRateRate(long? outAreaRateId, long portId)
		{
			GetOutAreaRateContract req = new GetOutAreaRateContract()
			{
				OutAreaRateId = outAreaRateId,
				PortId = portId
			};
			GetOutAreaRateContract.OutputData res = GetDataFromDataProvider<GetOutAreaRateContract.OutputData>(req);
			CommonCacheHelper.FillReferences(res.OutAreaRateList);
			return res;
		}

		public void SaveOutAreaRate(OutAreaRate outAreaRate)
		{
			SaveOutAreaRateContract req = new SaveOutAreaRateContract()
			{
				OutAreaRate = outAreaRate,
			};
			SaveOutAreaRateContract.OutputData res = GetDataFromDataProvider<SaveOutAreaRateContract.OutputData>(req);
			// Writes the new Id back onto the caller's object, replacing any earlier value.
			outAreaRate.Id = res.OutAreaRateId;
		}
		#endregion
		
		#region ClosedPeriod
		
		public List<ClosedPeriod> GetClosedPeriodData(long? _PortID)
		{
			GetClosedPeriodContract req = new GetClosedPeriodContract()
			{
				PortId = _PortID
			};
			// Returns listClosedPeriod straight from the reply with no substitution of an empty
			// list, unlike GetLockObjectData. A null list reaches the caller.
			return GetDataFromDataProvider<GetClosedPeriodContract.OutputData>(req).listClosedPeriod;
		}
		
		public void SaveClosedPeriodObject(ClosedPeriod _ClosedPeriod)
		{
			SaveClosedPeriodContract req = new SaveClosedPeriodContract()
			{
				ClosedPeriod = _ClosedPeriod,
			};
			SaveClosedPeriodContract.OutputData res = GetDataFromDataProvider<SaveClosedPeriodContract.OutputData>(req);
			// The passed period receives its Id from the reply.
			_ClosedPeriod.Id = res.ClosedPeriodId;
		}
		
		#endregion
		
		#region Booking Audit

		public List<BookingAudit> GetBookingAuditData(long? _BookingID)
		{
			GetBookingAuditListContract req = new GetBookingAuditListContract()
			{
				BookingID = _BookingID,
			};
			// Returns BookingAuditList directly, without a FillReferences step.
			return GetDataFromDataProvider<GetBookingAuditListContract.OutputData>(req).BookingAuditList;
		}
		#endregion Attribute Booking Audit
		
		#region IssueRegister
		
		public void SaveIssueRegisterObject(IssueRegister _IssueRegister)
		{
			SaveIssueRegisterContract req = new SaveIssueRegisterContract()
			{
				IssueRegister = _IssueRegister,
			};
			SaveIssueRegisterContract.OutputData res = GetDataFromDataProvider<SaveIssueRegisterContract.OutputData>(req);
			// Two values come back from this save. Both Id and ReferenceNo are overwritten on the
			// passed object.
			_IssueRegister.Id = res.IssueRegisterId;
			_IssueRegister.ReferenceNo = res.IssueRegisterReferenceNo;
		}
		
		
		
		public List<RepIssueRegister> GetIssueRegisterList(IssueRegisterFilterUserObject _Filter)
		{
			GetIssueRegisterContract req = new GetIssueRegisterContract()
			{
				Filter = _Filter,
			};
			// Sends the filter object whole and returns IssueRegisterList from the reply without
			// further processing.
			return GetDataFromDataProvider<GetIssueRegisterContract.OutputData>(req).IssueRegisterList;
		}
		
		#endregion Attribute IssueRegister
		
		#region CreditCardResponse
		
		/// <summary>
		/// Returns CreditCardResponseOList from the reply. The items of the input list are not
		/// updated by this method, so callers read stored values from the returned list.
		/// </summary>
		public List<CreditCardResponse> SaveCreditCardResponseObject(List<CreditCardResponse> creditCardResponse)
		{
			SaveCreditCardResponseContract req = new SaveCreditCardResponseContract()
			{
				CreditCardResponseList = creditCardResponse,
			};
			return GetDataFromDataProvider<SaveCreditCardResponseContract.OutputData>(req).CreditCardResponseOList;
		}
		
		/// <summary>
		/// Single-item overload that reuses SaveCreditCardResponseWithPaymentContract with only
		/// CreditCardResponse set, leaving CashReceipt and the other properties at their defaults.
		/// Only the new Id is written back.
		/// </summary>
		public void SaveCreditCardResponseObject(CreditCardResponse creditCardResponse)
		{
			SaveCreditCardResponseWithPaymentContract req = new SaveCreditCardResponseWithPaymentContract()
			{
				CreditCardResponse = creditCardResponse,
			};
			SaveCreditCardResponseWithPaymentContract.OutputData res = GetDataFromDataProvider<SaveCreditCardResponseWithPaymentContract.OutputData>(req);
			creditCardResponse.Id = res.CreditCardResponseId;
		}
		
		public void SaveCreditCardResponseWithPayment(CreditCardResponse creditCardResponse, CashReceipt cashReceipt)
		{
			// Same contract as the single-item save, but with a cash receipt attached so both
			// records go in one request.
			SaveCreditCardResponseWithPaymentContract req = new SaveCreditCardResponseWithPaymentContract()
			{
				CreditCardResponse = creditCardResponse,
        		CashReceipt = cashReceipt,	
			};
			SaveCreditCardResponseWithPaymentContract.OutputData res = GetDataFromDataProvider<SaveCreditCardResponseWithPaymentContract.OutputData>(req);
			creditCardResponse.Id = res.CreditCardResponseId;
			// When cashReceipt is null, only the response's Id is updated. Otherwise the receipt
			// gets its Id, its number and its link to the response.
			if (cashReceipt != null) 
			{
				cashReceipt.Id = res.CashReceiptId;
				// A null CashReceiptNumber becomes 0. For example, a reply number of 1052 is kept,
				// and null gives 0.
				cashReceipt.CashReceiptNumber = res.CashReceiptNumber ?? 0;
				// Links the receipt to the response using the same Id just assigned to
				// creditCardResponse.
				cashReceipt.RefCreditCardResponse = res.CreditCardResponseId;
			}
		}
		#endregion CreditCardResponse

		#region InvoicePaymentByCreditCard
		
		/// <summary>
		/// clientId is sent as RefClient. Only the response's Id is written back.
		/// </summary>
		public void SaveInvoicePaymentByCreditCard(CreditCardResponse creditCardResponse, long clientId)
		{
			SaveInvoicePaymentByCreditCardContract req = new SaveInvoicePaymentByCreditCardContract()
			{
				CreditCardResponse = creditCardResponse,
				RefClient = clientId,
			};
			SaveInvoicePaymentByCreditCardContract.OutputData res = GetDataFromDataProvider<SaveInvoicePaymentByCreditCardContract.OutputData>(req);
			creditCardResponse.Id = res.CreditCardResponseId;
		}
		#endregion
		
		#region CreditCardResponseForCA
		/// <summary>
		/// Third use of the same contract, carrying a controlled account payment and a booking
		/// status reference in place of a cash receipt.
		/// </summary>
		public void SaveCreditCardResponseWithPayment(CreditCardResponse creditCardResponse, ControlledAccountPayment controlledAccountPayment, long? refCreditCardTransactionStatusBooking)
		{
			SaveCreditCardResponseWithPaymentContract req = new SaveCreditCardResponseWithPaymentContract()
			{
				CreditCardResponse = creditCardResponse,
		        ControlledAccountPayment = controlledAccountPayment,
		        RefCreditCardTransactionStatusBooking = refCreditCardTransactionStatusBooking
			};
			SaveCreditCardResponseWithPaymentContract.OutputData res = GetDataFromDataProvider<SaveCreditCardResponseWithPaymentContract.OutputData>(req);
			creditCardResponse.Id = res.CreditCardResponseId;
			// Payment fields are written only when the reply has a ControlledAccountPaymentId.
			// Otherwise the passed payment keeps its values and is not touched at all.
			if (res.ControlledAccountPaymentId.HasValue)
			{
				controlledAccountPayment.Id = res.ControlledAccountPaymentId;
				controlledAccountPayment.PaymentNumber = (long)res.ControlledAccountPaymentNumber;
			}
		}
		#endregion CreditCardResponseForCA
		#region MerchantAccount
		
		public void SaveMerchantAccount(BrandPort brandPort)
		{
			SaveMerchantAccountContract req = new SaveMerchantAccountContract()
			{
				BrandPort = brandPort
			};
			// No reply is read, so the BrandPort is not updated by this save.
			ExecuteOnDataProvider(req);
		}

        public BrandPort GetMerchantAccount(long? id, long? refPort, long? refBrand)
		{
			// Starts from a new empty BrandPort, which is returned when the reply has none. The
			// result is therefore never null, and callers must inspect its fields to detect "not
			// found".
			BrandPort res = new BrandPort();
			GetMerchantAccountDataContract req = new GetMerchantAccountDataContract()
			{
				Id = id,
				RefPort = refPort,
				RefBrand = refBrand

			};
			GetMerchantAccountDataContract.OutputData nameRes = GetDataFromDataProvider<GetMerchantAccountDataContract.OutputData>(req);

			if (nameRes.BrandPort != null)
				res = nameRes.BrandPort;

			return res;
		}

		/// <summary>
		/// PortId is a string here, while GetControlledAccountBooking takes a long.
		/// </summary>
		public GetCCPaymentBookingContract.OutputData GetCreditCardPaymentBookings(string _PortId, DateTime _DateFrom, DateTime _DateTo, bool _IsCharged)
		{
			GetCCPaymentBookingContract req = new GetCCPaymentBookingContract()
			{
				PortId = _PortId,
				DateFrom = _DateFrom,
				DateTo = _DateTo,
				IsCharged = _IsCharged,
			};
			return GetDataFromDataProvider<GetCCPaymentBookingContract.OutputData>(req);
		}
		
		public GetControlledAccountBookingContract.OutputData GetControlledAccountBooking(long _PortId, DateTime _DateFrom, DateTime _DateTo, bool _IsCharged)
		{
			GetControlledAccountBookingContract req = new GetControlledAccountBookingContract()
			{
				PortId = _PortId,
				DateFrom = _DateFrom,
				DateTo = _DateTo,
				IsCharged = _IsCharged,
			};
			GetControlledAccountBookingContract.OutputData result = GetDataFromDataProvider<GetControlledAccountBookingContract.OutputData>(req);
			// Payments go through FillReferences before they are attached to bookings below, so
			// each attached payment has already been through that step.
			CommonCacheHelper.FillReferences(result.ControlledAccountPaymentList);
			
			// Attachment happens only when both lists are present. Otherwise the bookings keep
			// whatever ControlledAccountPayment value came in the reply.
			if (result.ControlledAccountPaymentList != null && result.CCPaymentBookingList != null)
			{
				result.CCPaymentBookingList.ForEach(obj => 
				     {
				        // Each booking gets a new list of the payments whose RefBooking equals its
				        // Id. For example, booking 42 with payments referencing 42, 42 and 17 gets
				        // the two for 42. A booking with no match gets an empty list, because
				        // FindAll returns an empty List. Each booking scans the whole payment
				        // list.
				        obj.ControlledAccountPayment = result.ControlledAccountPaymentList.FindAll( capl => capl.RefBooking == obj.Id ); 
				        // This return only ends the current lambda call and has no other effect.
				        return;
				     });
			}
			return result;
		}
		
		public long GetCCBatchID()
		{
			// The request carries no fields. Only BatchID is taken from the reply.
			GetCCBatchIDContract req = new GetCCBatchIDContract(){};
			return GetDataFromDataProvider<GetCCBatchIDContract.OutputData>(req).BatchID;
		}

		public void SaveControlledAccountPayment(ControlledAccountPayment controlledAccountPayment)
		{
			SaveControlledAccountPaymentContract req = new SaveControlledAccountPaymentContract()
			{
				ControlledAccountPayment = controlledAccountPayment,
			};
			SaveControlledAccountPaymentContract.OutputData res = GetDataFromDataProvider<SaveControlledAccountPaymentContract.OutputData>(req);
			// A null reply leaves the passed payment's Id and PaymentNumber unchanged instead of
			// failing.
			if (res != null)
			{
				controlledAccountPayment.Id = res.ControlledAccountPaymentId;
				controlledAccountPayment.PaymentNumber = res.ControlledAccountPaymentNumber;
			}
		}
		
		#endregion
		
		#region Booking Status
		/// <summary>
		/// The booking ids travel as one string, and refCashReceipt defaults to null. The result is
		/// the reply's IsComplete flag.
		/// </summary>
		public bool BookingStatusChangeToNotCharge(string bookingDelemetedIds, CreditCardTransactionStatusEnum newCreditCardTransactionStatus, long? refCashReceipt = null)
		{
			ChangeBookingCreditCardStatusContract req = new ChangeBookingCreditCardStatusContract(){
				BookingDelemetedIds = bookingDelemetedIds,
				NewCreditCardTransactionStatus = newCreditCardTransactionStatus,
				RefCashReceipt = refCashReceipt
	        };
			return GetDataFromDataProvider<ChangeBookingCreditCardStatusContract.OutputData>(req).IsComplete;
		}
		#endregion
		
		#region Account billing extraction
		public GetDataForExtractionContract.OutputData GetDataForExtraction(long _PortID, DateTime _FromDate, DateTime _ToDate, string _ClientACNo, bool _IsDVA, bool _BookingDiary)
		{
			// Every parameter is copied one-to-one onto the request, and the reply is returned as
			// is.
			GetDataForExtractionContract req = new GetDataForExtractionContract()
			{
				PortID = _PortID,
				FromDate = _FromDate,
				ToDate = _ToDate,
				ClientACNo = _ClientACNo,
				IsDVA = _IsDVA,
				BookingDiary = _BookingDiary
			};
			return GetDataFromDataProvider<GetDataForExtractionContract.OutputData>(req);
		}
		
		#endregion  Account billing extraction
		
		#region Offload Condition Charge Key		
		public GetOffloadConditionChargeKeyContract.OutputData GetOffloadConditionChargeKey(long? offloadConditionChargeId)
		{
			// The parameter is sent as OffloadConditionChargeKeyId, and a null value is passed
			// through unchanged.
			GetOffloadConditionChargeKeyContract req = new GetOffloadConditionChargeKeyContract()
			{
				OffloadConditionChargeKeyId = offloadConditionChargeId,
			};
			return GetDataFromDataProvider<GetOffloadConditionChargeKeyContract.OutputData>(req);
		}
		
		public void SaveOffloadConditionChargeKey(OffloadConditionChargeKey offloadConditionChargeKey)
		{
			SaveOffloadConditionChargeKeyContract req = new SaveOffloadConditionChargeKeyContract()
			{
				OffloadConditionChargeKey = offloadConditionChargeKey,
			};
			SaveOffloadConditionChargeKeyContract.OutputData res = GetDataFromDataProvider<SaveOffloadConditionChargeKeyContract.OutputData>(req);
			// The new key Id from the reply replaces the object's Id.
			offloadConditionChargeKey.Id = res.OffloadConditionChargeKeyId;
		}
		#endregion  Offload Condition Charge Key		
		#region Offload Condition Charge Set
		public List<OffloadConditionChargeSet> GetOffloadConditionChargeSet(long? offloadConditionChargeSetId, long? offloadConditionChargeKeyId)
		{
			// Both filters are nullable and are sent unchanged. The list from the reply is
			// returned without FillReferences.
			GetOffloadConditionChargeSetContract req = new GetOffloadConditionChargeSetContract()
			{
				OffloadConditionChargeSetId = offloadConditionChargeSetId,
				OffloadConditionChargeKeyId = offloadConditionChargeKeyId
			};
			return GetDataFromDataProvider<GetOffloadConditionChargeSetContract.OutputData>(req).OffloadConditionChargeSetList;
		}
		
		public void SaveOffloadConditionChargeSet(OffloadConditionChargeSet offloadConditionChargeSet)
		{
			SaveOffloadConditionChargeSetContract req = new SaveOffloadConditionChargeSetContract()
			{
				OffloadConditionChargeSet = offloadConditionChargeSet,
			};
			SaveOffloadConditionChargeSetContract.OutputData res = GetDataFromDataProvider<SaveOffloadConditionChargeSetContract.OutputData>(req);
			// The set's Id is taken from the reply.
			offloadConditionChargeSet.Id = res.OffloadConditionChargeSetId;
		}

		public void SaveCopyOffloadConditionChargeSet(OffloadConditionChargeSet offloadConditionChargeSet)
		{
			SaveCopyOffloadConditionChargeContract req = new SaveCopyOffloadConditionChargeContract()
			{
				OffloadConditionChargeSet = offloadConditionChargeSet
			};
			// The reply is discarded, so the passed set is not updated and the caller gets no Id
			// for the copy.
			GetDataFromDataProvider<SaveCopyOffloadConditionChargeContract.OutputData>(req);
		}
		
		#endregion  Offload Condition Charge Set		
		#region Offload Condition Charge
		public void SaveOffloadConditionCharge(OffloadConditionCharge offloadConditionCharge)
		{
			SaveOffloadConditionChargeContract req = new SaveOffloadConditionChargeContract()
			{
				OffloadConditionCharge = offloadConditionCharge,
			};
			SaveOffloadConditionChargeContract.OutputData res = GetDataFromDataProvider<SaveOffloadConditionChargeContract.OutputData>(req);
			// Id is assigned before UpdatedOn, so the object already has its new Id if the next
			// line throws.
			offloadConditionCharge.Id = res.OffloadConditionChargeId;
            // The cast needs the reply to carry UpdatedOn. A null value there throws
            // InvalidOperationException.
            offloadConditionCharge.UpdatedOn = (DateTime)res.UpdatedOn;
		}
		
		public List<OffloadConditionCharge> GetOffloadConditionCharge(long? offloadConditionChargeId, long? offloadConditionChargeSetId)
		{
			GetOffloadConditionChargeContract req = new GetOffloadConditionChargeContract()
			{
				OffloadConditionChargeId = offloadConditionChargeId,
				OffloadConditionChargeSetId = offloadConditionChargeSetId,
			};
			GetOffloadConditionChargeContract.OutputData res = GetDataFromDataProvider<GetOffloadConditionChargeContract.OutputData>(req);
			// The charge list goes through FillReferences before it is returned.
			CommonCacheHelper.FillReferences(res.OffloadConditionChargeList);
			return res.OffloadConditionChargeList;
		}

		#endregion  Offload Condition Charge

		#region Travel Matrix
		
		public List<TravelMatrix> GetTravelMatrix(Suburb suburb)
		{
			// The whole Suburb object is sent, and TravelMatrixList is returned from the reply.
			GetTravelMatrixContract req = new GetTravelMatrixContract()
			{
				Suburb = suburb
			};
			return GetDataFromDataProvider<GetTravelMatrixContract.OutputData>(req).TravelMatrixList;
		}
		
		public void SaveTravelMatrix(List<TravelMatrix> travelMatrixList)
		{
			SaveTravelMatrixContract req = new SaveTravelMatrixContract()
			{
				TravelMatrixList = travelMatrixList
			};
			// The reply is discarded, and no Ids are written back onto the list items.
			GetDataFromDataProvider<SaveTravelMatrixContract.OutputData>(req);
		}
		
		public void ImportTravelMatrix(TravelMatrix travelMatrix, long StateID)
		{
			// StateID is sent alongside the single matrix entry.
			SaveImportedTravelMatrixContract req = new SaveImportedTravelMatrixContract()
			{
				TravelMatrix = travelMatrix,
				StateId = StateID
			};
			SaveImportedTravelMatrixContract.OutputData res = GetDataFromDataProvider<SaveImportedTravelMatrixContract.OutputData>(req);
			// The imported entry receives its stored Id from the reply.
			travelMatrix.Id = res.TravelMatrixId;
		}
		
		#endregion
		
			#region State Levy
		
		public List<ApplicableLevy> GetApplicableLevyList()
		{
			// The request takes no parameters.
			GetApplicableLevyListDataContract req = new GetApplicableLevyListDataContract();
			return GetDataFromDataProvider<GetApplicableLevyListDataContract.OutputData>(req).ApplicableLevyList;
		}
		
		public decimal GetCalculatedLevy(long? RefPort, long? PickupSuburb, long? DropSuburb, long? RefVehicle, decimal BaseAmount)
		{
			// RefVehicle is sent as P_RefVehicleType and BaseAmount as P_Amount. The decimal
			// CalculatedLevy from the reply is returned.
			GetCalculatedLevyDataContract req = new GetCalculatedLevyDataContract()
			{
				P_RefPort = RefPort,
				P_PickupSuburbId = PickupSuburb,
				P_DropSuburbId = DropSuburb,
				P_RefVehicleType = RefVehicle,
				P_Amount = BaseAmount
			};
			return GetDataFromDataProvider<GetCalculatedLevyDataContract.OutputData>(req).CalculatedLevy;
		}
		
		#endregion
		
		#region To Change Fleet Register Overview methods and classes

		/// <summary>
		/// This will get the Fleet Register Overview data
		/// </summary>
		public GetFleetRegisterOverviewDataContract.OutputData GetFleetRegisterOverviewData(FleetRegisterOverviewFilterUserObject filterObject)
		{
			// The filter object is sent whole, and the reply is returned without further
			// processing.
			GetFleetRegisterOverviewDataContract req = new GetFleetRegisterOverviewDataContract()
			{
				FilterObject = filterObject,
			};
			return GetDataFromDataProvider<GetFleetRegisterOverviewDataContract.OutputData>(req);
		}

        #endregion Fleet Register attribute.

        #region To Change Offload Zone methods and classes

		public GetOffloadZoneBaseContract.OutputData GetOffloadZoneBaseEditData(long? offloadZoneBaseId)
		{
			GetOffloadZoneBaseContract req = new GetOffloadZoneBaseContract()
			{
				OffloadZoneBaseId = offloadZoneBaseId,
			};
			GetOffloadZoneBaseContract.OutputData res = GetDataFromDataProvider<GetOffloadZoneBaseContract.OutputData>(req);
			// OffloadZoneBaseList goes through FillReferences, and then the whole reply, not just
			// the list, is returned.
			CommonCacheHelper.FillReferences(res.OffloadZoneBaseList);
			return res;
		}
		
		#endregion OffloadZoneBase
	}
}
