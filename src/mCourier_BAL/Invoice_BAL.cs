/*
 * Wraps the invoice stored procedures exposed by the mCourierEntities context so callers can save,
 * read, check, print and delete invoices and their lines. Each method forwards its arguments to a
 * single procedure call. Methods that return lists run the query to completion with ToList before
 * returning. InsertUpdateInvoiceMaster reports a long through a ReturnId output parameter, and
 * InsertUpdateInvoiceDetails takes an imId that ties each line to a master. Every method on one
 * instance works through the same context in _db, so a setting changed on it, such as the command
 * timeout, stays in force for later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;
using System.Data.SqlClient;

namespace mCourier_BAL
{
    public class Invoice_BAL
    {
        /// <summary>
        /// A fresh context is created with each Invoice_BAL instance and shared by all of that
        /// instance's methods.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();

        public long InsertUpdateInvoiceMaster(int imId, string invCagegory, string branchType, int billId, string crossingType,
            int branchId, string billNo, DateTime billDate, DateTime fromDate, DateTime toDate, decimal grossAmt,
            decimal devChg, decimal devChgAmt, decimal fuelChg, decimal fuelChgAmt, decimal oda, decimal fov, decimal sGST,
            decimal sGSTAmt, decimal cGST, decimal cGSTAmt, decimal iGST, decimal iGSTAmt, decimal netAmt, string amtInWords,
            int userID,bool isApplyIGST, bool isApplyGST, int invStatus, decimal TotalNT, decimal TotalRCM, bool isFuelQuotApply,
            string BillFrom)
        {
            try
            {
                // The name ReturnId and the type long must match the output parameter of the
                // function import. Its Value is filled only once the procedure has run.
                System.Data.Entity.Core.Objects.ObjectParameter retId = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));
                // Arguments go to the procedure in the same order as this method's signature, with
                // the output parameter last.
                _db.USP_INS_UPD_InvoiceMaster(imId, invCagegory, branchType, billId, crossingType, branchId, billNo, billDate, fromDate, toDate, grossAmt,
                    devChg, devChgAmt, fuelChg, fuelChgAmt, oda, fov, sGST, sGSTAmt, cGST, cGSTAmt, iGST, iGSTAmt, netAmt, amtInWords, userID, isApplyIGST, isApplyGST, invStatus, 
                    TotalNT, TotalRCM,isFuelQuotApply, BillFrom, retId);
                // Value is a boxed object, so it is turned into text and then parsed. If the
                // procedure leaves the output empty, this line throws instead of returning an id.
                return long.Parse(retId.Value.ToString());
            }
            catch (Exception ex)
            {
                // Each catch block in this class rethrows, so callers always see the failure; none
                // is swallowed here.
                throw ex;
            }
        }

        public bool InsertUpdateInvoiceDetails(int indId, int imId, DateTime bookingDate, string typeId, string sheetOGMNo,
            string FullCNoteNo, string CityName, int NoOfPcs, decimal ChWeightKgs, decimal BookingAmount,
            decimal ODAAmount, string BookingModeId, string SourceBranchName, string OriginBranchName, string ForwardBranchName,
            decimal FuelCharge, decimal OtherCharge, decimal NT, decimal RCM, string CalculationType, string Product,
            string Category, decimal Rate, string fwdRev, int userID, string ftlDescription = "", decimal ftlDiscount = 0)
        {
            try
            {

                // The result is inverted. A value above zero from the call returns false, and zero
                // or below returns true. ftlDescription and ftlDiscount default to an empty string
                // and zero, and they are passed ahead of userID even though they come after it in
                // the signature.
                if (_db.USP_INS_UPD_InvoiceDetails(indId, imId, bookingDate, typeId, sheetOGMNo,
            FullCNoteNo, CityName, NoOfPcs, ChWeightKgs, BookingAmount,
            ODAAmount, BookingModeId, SourceBranchName, OriginBranchName, ForwardBranchName,
            FuelCharge, OtherCharge, NT, RCM, CalculationType, Product, Category, Rate, fwdRev, ftlDescription,ftlDiscount, userID) > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_InvoiceDetailsFromBranch_Result> GET_InvoiceDetails(int branchId, int clientId, string fromDate, string toDate)
        {
            try
            {
                // Dates pass through as strings, unparsed. The rows are read in full before the
                // list is returned.
                return _db.USP_GET_InvoiceDetailsFromBranch(branchId, clientId, fromDate, toDate).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_InvoiceDetailsFromBranchReverse_Result> GET_InvoiceDetailsReverse(int branchId, int billBranchId, string fromDate, string toDate)
        {
            try
            {
                // Same pattern as GET_InvoiceDetails, but the second filter is a billing branch id
                // rather than a client id.
                return _db.USP_GET_InvoiceDetailsFromBranchReverse(branchId, billBranchId, fromDate, toDate).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_CrossingInvoiceDetailsFromBranch_Result> GET_CrosingInvoiceDetails(int branchId, int forBranchId, string fromDate, string toDate)
        {
            try
            {
                return _db.USP_GET_CrossingInvoiceDetailsFromBranch(branchId, forBranchId, fromDate, toDate).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_InvoiceMaster_Result> GET_InvoiceMaster(int imId, int branchId, string invCategory,
            string branchType, int billingId, string crossingType, string fromDate, string toDate, int invType,
            int invStatus, int empID)
        {
            try
            {
                // All eleven filters are passed unchanged and in signature order.
                return _db.USP_GET_InvoiceMaster(imId, branchId, invCategory, branchType, billingId, crossingType, fromDate,
                    toDate, invType, invStatus, empID).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_InvoicePrint_Result> GET_InvoicePrint(int imId)
        {
            try
            {
                // Returns every row the print procedure yields for one invoice master.
                return _db.USP_GET_InvoicePrint(imId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_InvoiceSummary_Result> GET_InvoiceSummary(int imId)
        {
            try
            {
                return _db.USP_GET_InvoiceSummary(imId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteInvoiceMaster(int IMId)
        {
            try
            {
                // Any return value of the procedure is discarded, so callers get no signal of how
                // many rows were removed.
                _db.USP_DEL_Invoice(IMId);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public void DeleteInvoiceDetails(int INDId)
        {
            try
            {
                _db.USP_DEL_InvoiceDetails(INDId);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public List<USP_GET_InwardOutwardInvoice_Result> GET_InwardOutwardInvoice(int branchId, int billingId, string crossingType,
            string fromDate, string toDate, string typeId)
        {
            try
            {
                // A timeout of zero lets the command wait with no limit. The setting stays on this
                // instance's context, so every later call through _db also runs without a timeout.
                _db.Database.CommandTimeout = 0;
                return _db.USP_GET_InwardOutwardInvoice(branchId, billingId, crossingType, fromDate, toDate, typeId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_OutwardCrossingInvoice_Result> GET_OutwardCrossingInvoice(int branchId, int billingId, string crossingType,
            string fromDate, string toDate, string typeId)
        {
            try
            {
                // Sets the same unlimited timeout again, so this query does not depend on
                // GET_InwardOutwardInvoice having run first.
                _db.Database.CommandTimeout = 0;
                return _db.USP_GET_OutwardCrossingInvoice(branchId, billingId, crossingType, fromDate, toDate, typeId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_RPT_InwardOutwardCrossing_Result> RPT_InwardOutwardCrossing(int branchId, int billingId,
           string crossingType, string fromDate, string toDate, string typeId)
        {
            try
            {
                // No timeout is set here. This query runs with whatever the context holds, which
                // is unlimited only if one of the two methods above ran earlier on this instance.
                return _db.USP_RPT_InwardOutwardCrossing(branchId, billingId, crossingType, fromDate, toDate,
                    typeId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_Outward_InvoiceAmount_Result> GET_OutwardInvoiceAmount(int branchId, int forwardToId, int clientId,
            int destId, int chWeight, string bookingMode, string typeId, int productId, int pcs, int crossingToId = 0)
        {
            try
            {
                // crossingToId defaults to zero when omitted, and it is sent before pcs, reversing
                // their order in the signature.
                return _db.USP_GET_Outward_InvoiceAmount(branchId, forwardToId, clientId,
            destId, chWeight, bookingMode, typeId, productId, crossingToId, pcs).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_SEL_MAX_InvoiceNo_Result> selMaxInvoiceNo(int branchId, string invoiceNo)
        {
            // The arguments reach the procedure as invoiceNo, then branchId, which is swapped from
            // this method's signature.
            return _db.USP_SEL_MAX_InvoiceNo(invoiceNo, branchId).ToList();
        }

        public List<USP_UPD_Booking_InvoiceAmount_Result> updateBookingInvoiceAmount(int bookingId, int branchId, int sbbranchid, int clientId, int destinationid, int chWt, string bookingMode, string typeId, int productId)
        {
            // The procedure takes booking and routing values and also returns rows, which ToList
            // reads in full before returning.
            return _db.USP_UPD_Booking_InvoiceAmount(bookingId, branchId, sbbranchid, clientId, destinationid, chWt, bookingMode, typeId, productId).ToList();
        }

        public List<USP_CHK_DuplicateIncoice_Result> CHK_DuplicateInvoice(int branchId, string branchType, int billingId, string crossingType,
            string fromDate, string toDate)
        {
            try
            {
                // The procedure name is spelled as the context's function import declares it and
                // must stay so to compile.
                return _db.USP_CHK_DuplicateIncoice(branchId, branchType, billingId, crossingType, fromDate, toDate).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void updateInvoice(int inDID, decimal weight, decimal amount, string cityName, int userId)
        {
            // cityName is passed before amount, reversing their order in this signature, and any
            // result of the procedure is discarded.
            _db.USP_UPD_InvoiceDetail(inDID, weight, cityName, amount, userId);
        }

        public List<USP_GET_BookingProductDetailForInvoicePrintByCNote_Result> selBookingProductDetailForInvoicePrintByCNote(string FullCNoteNo)
        {
            return _db.USP_GET_BookingProductDetailForInvoicePrintByCNote(FullCNoteNo).ToList();
        }

        public void updateIRN(int imId, string ackNo,
             DateTime dtAck, string IRN, string signedQRCode, int userId )
        {
            // Stores the acknowledgement number, its date, the IRN and the signed QR code against
            // master imId. IRN is passed ahead of dtAck, swapped from the signature.
            _db.USP_UPD_InvoiceIRN(imId, ackNo, IRN, dtAck, signedQRCode, userId);
        }

        public List<USP_SEL_BillingAPIAL_Result> SelBillingAPIAL(string fromDate,string toDate, int billingId)
        {
            // The date range goes through as strings together with the billing id, in signature
            // order.
            return _db.USP_SEL_BillingAPIAL(fromDate,toDate, billingId).ToList();
        }

    }
}
