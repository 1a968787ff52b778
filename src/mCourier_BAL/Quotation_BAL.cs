/*
 * Maintains rate quotations and picks the rates that apply to a booking. A master row is saved
 * first, and its id comes back through an output parameter for the detail rows, which carry mode,
 * type, product, destination, weight slab and rate. selQuotationForBilling loads every quotation
 * row for one billing party. It then narrows them in memory by branch, crossing type, product,
 * type, quotation type, item and destination, and falls back from a city rate to a state rate. One
 * context per instance serves every call.
 */
namespace mCourier_BAL
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using mCourier_DAL;
    using System.Linq;

    public class Quotation_BAL
    {
        private mCourierEntities _db = new mCourierEntities();
        public Int64 InsertUpdateQuotationMaster(int qId, string branchType, int billId, string QType, int dbId, string crossingType, int userID,int branchId,decimal devChg,decimal fuelChg,decimal DocketCharges,bool IsRateEdit,bool IsFuelOnBasic)
        {
            try
            {
                ObjectParameter outReturnID = new ObjectParameter("ReturnId", typeof(long));

                _db.USP_INS_UPD_QuotationMaster(qId, branchType, billId, QType, dbId, crossingType, userID
                                                                          ,branchId,devChg,fuelChg,DocketCharges,IsRateEdit,IsFuelOnBasic, outReturnID);
                // Parsed from the text of the output value once the procedure has filled it.
                return Int64.Parse(outReturnID.Value.ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        public bool InsertUpdateQuotationDetails(int qdId, int qId, string modeId, string typeId, int pId, string dType, int destId, string rateType, decimal startWt, decimal endWt,
                                                 decimal slabWt,decimal rate,string ItemName,string ItemCategory,decimal MinFreight,decimal MinWtPerPcs, int userID)
        {
            try
            {
                // A positive count from the procedure returns false, and zero or a negative count
                // returns true.
                if (_db.USP_INS_UPD_QuotationDetails(qdId, qId, modeId, typeId,  pId, dType, destId, rateType, startWt, endWt,slabWt,
                                                               rate,ItemName,ItemCategory,MinFreight,MinWtPerPcs, userID) > 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_QuotationMaster_Result> GET_QuatationMaster(int QId)
        {
            try
            {
                
                return _db.USP_GET_QuotationMaster(QId).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_QuotationMasterSearch_Result> GET_QuatationMasterSearch(int branchId,string bType,int billId,string cType)
        {
            try
            {
                
                return _db.USP_GET_QuotationMasterSearch(branchId, bType,billId,cType).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteQuotationMaster(int QId)
        {
            try
            {
                _db.USP_DEL_QuotationMaster(QId);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteQuotationDetails(int QDId)
        {
            try
            {
                _db.USP_DEL_QuotationDetails(QDId);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// QType defaults to "FWD", so callers that omit it get only FWD rows; passing an empty
        /// string turns that filter off. A null type, QType, item or itemCategory throws at its
        /// Length check.
        /// </summary>
        public List<USP_SEL_Quotation_ByBillingId_Result> selQuotationForBilling(int branchId, string branchType, int billingId, int productId, string crossingType, string type, string destType, int destId,int stateId,string item,string itemCategory, string QType="FWD")
        {
            // The procedure is filtered only by branchType and billingId; every other condition is
            // applied below on the loaded list.
            List<USP_SEL_Quotation_ByBillingId_Result> Quotation = _db.USP_SEL_Quotation_ByBillingId(branchType, billingId).ToList();

            if (branchId > 0)
            {
                // With a positive branchId, a row counts if either BranchId or SBranchId matches;
                // a branchId of zero or less keeps rows from all branches.
                Quotation = Quotation.Where(d => (d.BranchId == branchId || d.SBranchId == branchId) && d.CrossingType == crossingType && d.ProductId == productId).ToList();

            }else
            {
                Quotation = Quotation.Where(d => d.CrossingType == crossingType && d.ProductId == productId).ToList();
            }
            if (type.Length > 0)
            {
                // Rows with a blank TypeId are kept as applying to any type, so type "A" keeps
                // rows with TypeId "A" and rows with TypeId "".
                Quotation = Quotation.Where(d => d.TypeId == type || d.TypeId == "").ToList();
            }
            if (QType.Length > 0)
            {
                Quotation = Quotation.Where(d => d.QType==QType).ToList();
            }
            // Item filtering needs both values; if only one of item or itemCategory is given, no
            // item filter is applied.
            if(item.Length>0 && itemCategory.Length > 0)
            {
                Quotation = Quotation.Where(d => d.ItemName == item && d.ItemCategory == itemCategory).ToList();
            }
            
            if (destType == "CITY")
            {
                // Example: with destId 12 and stateId 4, city rows for 12 are preferred, and only
                // if there are none are state rows for 4 returned.
                List<USP_SEL_Quotation_ByBillingId_Result> QuoRateCity = Quotation.Where(d => d.DestinationType == "CITY" && d.DestId == destId).ToList();
                if (QuoRateCity.Count == 0)
                {
                    QuoRateCity = Quotation.Where(d => d.DestinationType == "STATE" && d.DestId == stateId).ToList();
                }
                return QuoRateCity;
            }
            else if (destType == "STATE")
            {
                // A state destination ignores destId and matches on stateId alone.
                return Quotation.Where(d => d.DestinationType == "STATE" && d.DestId == stateId).ToList();
            }
            else
            {
                // Any other destType, including an empty one, uses the same state match as
                // "STATE".
                return Quotation.Where(d => d.DestinationType == "STATE" && d.DestId == stateId).ToList();
            }
            
        }
    }
}
