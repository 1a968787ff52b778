/*
 * Runs stored procedures for employee commission receipts and their detail lines, plus invoice
 * lookups and paid-commission reports, over one Entity Framework context per instance. A receipt
 * header is saved first, and its id comes back through a ReturnId output parameter. Detail lines
 * carry that id as ECId. selMaxCRNo builds the next receipt number from a prefix and the largest
 * number the procedure reports. Several methods catch any exception and throw the same exception
 * object again.
 */
using System;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class EmployeeCommission
    {
        private mCourierEntities _db = new mCourierEntities();
        /// <summary>
        /// Does nothing; the context comes from the field initializer above.
        /// </summary>
        public EmployeeCommission()
        {

        }

        public System.Collections.Generic.List<USP_SEL_EmployeeCommission_Result> SEL_EmployeeCommission(long ECID, int branchId)
        {
            try
            {
                return _db.USP_SEL_EmployeeCommission(ECID, branchId).ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public System.Collections.Generic.List<USP_SEL_EmployeeCommissionDetail_Result> SEL_EmployeeCommissionDetail(long ECID, int ECDId)
        {
            try
            {
                return _db.USP_SEL_EmployeeCommissionDetail(ECID, ECDId).ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public long saveEmployeeCommission(long ECId, int BranchId, string CRNo, DateTime CDate, decimal TotalAmount, decimal TotalPaidAmount, string PayMode, DateTime PayDate, decimal TDSPer, decimal TDSAmount, decimal NetAmount, string PaymentDetails, int userID)
        {
            try
            {
                // The long output named ReturnId is filled by the procedure and is only valid once
                // the call has returned.
                System.Data.Entity.Core.Objects.ObjectParameter param = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnId", typeof(long));
                _db.USP_INS_UPD_EmployeeCommission(ECId, BranchId, CRNo, CDate, TotalAmount, TotalPaidAmount, PayMode, PayDate, TDSPer, TDSAmount, NetAmount, PaymentDetails, userID, param);
                // Read back through its string form; a null Value throws NullReferenceException
                // before any parsing.
                return long.Parse(param.Value.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// ECId ties the line to a receipt header, such as the id returned by
        /// saveEmployeeCommission; ECDId selects the line itself.
        /// </summary>
        public void saveEmployeeCommissionDetail(long ECDId, long ECId, int IMId, decimal NetForCommission, decimal CommPer, decimal CommAmount, decimal paidCommAmount, int userID)
        {
            _db.USP_INS_UPD_EmployeeCommissionDetail(ECDId, ECId, IMId, NetForCommission, CommPer, CommAmount, paidCommAmount, userID);
        }
        /// <summary>
        /// Deletes through the employee commission delete procedure, keyed only by ECID.
        /// </summary>
        public void delInvoicRecept(long ECID)
        {
            _db.USP_DEL_EmployeeCommission(ECID);
        }
        /// <summary>
        /// Builds the next receipt number for a prefix. For example, CRNO "AB-12" becomes prefix
        /// "AB12". A stored maximum of "AB12-00041" then yields "AB12-00042".
        /// </summary>
        public string selMaxCRNo(string CRNO)
        {
            // Hyphens are stripped from the prefix both for the lookup and in every returned
            // number, so "AB-12" and "AB12" share one series.
            System.Collections.Generic.List<USP_SEL_Max_EmpCommCRNo_Result> getMaxCrNo = _db.USP_SEL_Max_EmpCommCRNo(CRNO.Replace("-", "")).ToList();
            // Only the first row is used. No rows or an empty MaxCRNo falls through to the first
            // number in the series.
            if (getMaxCrNo.Count > 0 && getMaxCrNo[0].MaxCRNo.Length > 0)
            {
                // Expects MaxCRNo shaped as prefix, hyphen, digits. The piece after the first
                // hyphen is parsed as decimal, increased by one and padded to five digits, so 41
                // becomes 42 and then "00042".
                string[] maxNo = getMaxCrNo[0].MaxCRNo.Split('-');
                return (CRNO.Replace("-", "")) + "-" + (decimal.Parse(maxNo[1]) + 1).ToString("00000");
            }
            // First number of a new series, e.g. "AB12-00001".
            return (CRNO.Replace("-", "")) + "-" + "00001";
        }

        public System.Collections.Generic.List<USP_GET_EmployeeCommission_ForCalc_Result> GET_EmployeeCommission_ForCalc(string IMId)
        {
            try
            {
                return _db.USP_GET_EmployeeCommission_ForCalc(IMId).ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// recFromDate and recToDate default to empty strings when omitted and are passed to the
        /// procedure as given.
        /// </summary>
        public System.Collections.Generic.List<USP_GET_InvoiceMaster_ForEmpCommList_Result> GET_InvoiceMaster_ForEmpCommList(int imId, int branchId, string branchType, int billingId, string crossingType, string fromDate, string toDate, int invType, int invStatus, int commPaidStatus, int empID, string crNO, string recFromDate = "", string recToDate = "")
        {
            try
            {
                return _db.USP_GET_InvoiceMaster_ForEmpCommList(imId, branchId, branchType, billingId, crossingType, fromDate, toDate, invType, invStatus, commPaidStatus, empID, crNO, recFromDate, recToDate).ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public System.Collections.Generic.List<USP_SEL_EmployeeCommDetails_Result> selEmployeeCommForView(int imId)
        {
            return _db.USP_SEL_EmployeeCommDetails(imId).ToList();
        }
        /// <summary>
        /// Unlike delInvoicRecept, this takes both a detail id and a header id and calls a separate
        /// procedure.
        /// </summary>
        public void DeleteEmployeeCommission(long ecdId, long ecId)
        {
            _db.USP_DEL_EmployeeCommDetails(ecdId, ecId);
        }

        public System.Collections.Generic.List<USP_RPT_CommissionPaidList_Result> GET_CommissionPaidList(int branchId, string fromDate, string toDate, int ClientId, int DBID, string InvoiceNo)
        {
            try
            {
                return _db.USP_RPT_CommissionPaidList(branchId, fromDate, toDate, ClientId, DBID, InvoiceNo).ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public System.Collections.Generic.List<USP_RPT_CommissionPaidPrint_Result> RPT_CommissionPaidPrint(int ECID)
        {
            try
            {
                return _db.USP_RPT_CommissionPaidPrint(ECID).ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
