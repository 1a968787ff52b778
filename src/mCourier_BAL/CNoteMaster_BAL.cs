/*
 * Wraps stored-procedure calls for C-note series: incoming stock, region and branch allotments,
 * party allotments, blocked series, receipts, and range checks. Every method goes through the one
 * context held in _db. Insert/update methods turn the procedure's integer result into a bool, read
 * methods turn each procedure result into a list with ToList, and delete or status-update methods
 * ignore the result. Catch blocks only rethrow, so any exception from a procedure reaches the
 * caller.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

namespace mCourier_BAL
{
    public class CNoteMaster_BAL
    {
        /// <summary>
        /// Created together with the instance and reused by every method, so all calls made through
        /// one CNoteMaster_BAL object share this one context.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();

        #region [CNoteIncoming]
        /// <summary>
        /// Returns false when the procedure's integer result is above zero and true otherwise: a
        /// result of 1 gives false, while 0 or -1 gives true. Callers must read the bool with this
        /// mapping, which is the reverse of saveCountry in CountryMaster_BAL.
        /// </summary>
        public bool InsertUpdateCNoteIncoming(int cNoteId, int productId, DateTime cNoteDate, String prefix, string startNo, string endNo, decimal qty, bool status, string remarks, int blockedBy, int userID)
        {
            try
            {
                if(_db.USP_INS_UPD_CNoteIncoming(cNoteId, productId, cNoteDate, prefix, startNo, endNo, qty, status, remarks, blockedBy, userID) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Dates travel as strings rather than DateTime, so the procedure decides how to read them.
        /// ToList runs the procedure at once, and the list it returns can be enumerated any number
        /// of times, unlike the raw procedure result.
        /// </summary>
        public List<USP_GET_CNoteIncoming_Result> GET_CNoteIncoming(int cNoteId, int productId, String fromDate, String toDate, string startNo, string endNo)
        {
            try
            {
                return _db.USP_GET_CNoteIncoming(cNoteId, productId, fromDate, toDate, startNo, endNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The procedure's return value is dropped, so the caller gets no count to check; only an
        /// exception shows a failure.
        /// </summary>
        public void DeleteCNoteIncoming(int cNoteID)
        {
            try
            {
                _db.USP_DEL_CNoteIncoming(cNoteID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region [CNoteAlloteBranch]
        /// <summary>
        /// Uses the same bool mapping as InsertUpdateCNoteIncoming: a positive procedure result
        /// gives false, and zero or less gives true.
        /// </summary>
        public bool InsertUpdateCNoteAlloteBranch(int cNoteBId, int branchId, int clientId, int toPrintId, int productId, DateTime cNoteBDate, String prefix, string startNo, string endNo, decimal qty, int billingDone, int expiredDays, bool status, string remarks, int userID)
        {
            try
            {
                // Arguments are passed by position, and the procedure receives toPrintId ahead of
                // clientId, the reverse of this method's parameter order. Any change to either
                // list must keep them matched.
                if (_db.USP_INS_UPD_CNoteAlloteBranch(cNoteBId, branchId, toPrintId, clientId, productId, cNoteBDate, prefix, startNo, endNo, qty, billingDone, expiredDays, status, remarks, userID) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Filters by id, branch, product, string date range and start/end numbers. All of these go
        /// straight to the procedure, which applies them.
        /// </summary>
        public List<USP_GET_CNoteAlloteBranch_Result> GET_CNoteAlloteBranch(int cNoteBId, int branchId, int productId, String fromDate, String toDate, string startNo, string endNo)
        {
            try
            {
                return _db.USP_GET_CNoteAlloteBranch(cNoteBId, branchId, productId, fromDate, toDate, startNo, endNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Changes only remarks and status through its own procedure, leaving the other allotment
        /// fields to InsertUpdateCNoteAlloteBranch.
        /// </summary>
        public void UpdateCNoteAlloteBranch(int cnoteBId, string remarks, bool status)
        {
            try
            {
                _db.USP_UPD_CNoteBranchRemarks(cnoteBId, remarks, status);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Like the other deletes, this ignores the procedure's return value.
        /// </summary>
        public void DeleteCNoteAlloteBranch(int cNoteBId)
        {
            try
            {
                _db.USP_DEL_CNoteAlloteBranch(cNoteBId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region [CNoteAlloteRegion]
        /// <summary>
        /// Region allotment takes no remarks, unlike the branch and incoming versions. The bool
        /// mapping is the same: greater than zero gives false.
        /// </summary>
        public bool InsertUpdateCNoteAlloteRegion(int cNoteRId, int regionId, int productId, DateTime cNoteRDate, String prefix, string startNo, string endNo, decimal qty, bool status, int userID)
        {
            try
            {
                if (_db.USP_INS_UPD_CNoteAlloteRegion(cNoteRId, regionId, productId, cNoteRDate, prefix, startNo, endNo, qty, status, userID) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same filter shape as GET_CNoteAlloteBranch, with regionId in place of branchId.
        /// </summary>
        public List<USP_GET_CNoteAlloteRegion_Result> GET_CNoteAlloteRegion(int cNoteRId, int regionId, int productId, String fromDate, String toDate, string startNo, string endNo)
        {
            try
            {
                return _db.USP_GET_CNoteAlloteRegion(cNoteRId, regionId, productId, fromDate, toDate, startNo, endNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Ignores the procedure's return value; failures surface only as exceptions.
        /// </summary>
        public void DeleteCNoteAlloteRegion(int cNoteRID)
        {
            try
            {
                _db.USP_DEL_CNoteAlloteRegion(cNoteRID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region [CHK CNote]

        /// <summary>
        /// Each CHK method sends a prefix with start and end numbers, all as strings, to its own
        /// procedure. It returns the rows found for that range in the incoming stock, branch
        /// allotments or region allotments.
        /// </summary>
        public List<USP_CHK_CNote_Incoming_Result> CHK_CNoteIncoming(String prefix, string startNo, string endNo)
        {
            try
            {
                return _db.USP_CHK_CNote_Incoming(prefix, startNo, endNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_CHK_CNote_AlloteBranch_Result> CHK_CNoteAlloteBranch(string prefix, string startNo, string endNo)
        {
            try
            {
                return _db.USP_CHK_CNote_AlloteBranch(prefix, startNo, endNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_CHK_CNote_AlloteRegion_Result> CHK_CNoteAlloteRegion(String prefix, string startNo, string endNo)
        {
            try
            {
                return _db.USP_CHK_CNote_AlloteRegion(prefix, startNo, endNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region [GET CNotes]
        /// <summary>
        /// Returns the procedure's rows for one branch id; GET_RegionCNote and GET_ZoneCNote below
        /// do the same for a region or zone id.
        /// </summary>
        public List<USP_GET_BranchCNote_Result> GET_BranchCNote(int branchId)
        {
            try
            {
                return _db.USP_GET_BranchCNote(branchId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Records the received flag and who received it for one branch allotment, leaving its
        /// other fields untouched.
        /// </summary>
        public void UpdateCNoteBranchReceived(int cnoteBId, bool isReceived, int receivedBy)
        {
            try
            {
                _db.USP_UPD_CNoteBranchReceived(cnoteBId, isReceived, receivedBy);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// billing is an int filter passed through unchanged, next to the id, branch, product and
        /// string date range.
        /// </summary>
        public List<USP_GET_BranchCNoteReceivedList_Result> GET_BranchCNoteReceivedList(int cNotebId, int branchId, int pId, String fromDate, String toDate, int billing)
        {
            try
            {
                return _db.USP_GET_BranchCNoteReceivedList(cNotebId, branchId, pId, fromDate, toDate, billing).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_RegionCNote_Result> GET_RegionCNote(int regionId)
        {
            try
            {
                return _db.USP_GET_RegionCNote(regionId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_ZoneCNote_Result> GET_ZoneCNote(int zoneId)
        {
            try
            {
                return _db.USP_GET_ZoneCNote(zoneId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region [REGION RECEIVED CNOTE]
        /// <summary>
        /// The region counterpart of UpdateCNoteBranchReceived, keyed by a region allotment id.
        /// </summary>
        public void UpdateCNoteRegionReceived(int cnoteRId, bool isReceived, int receivedBy)
        {
            try
            {
                _db.USP_UPD_CNoteRegionReceived(cnoteRId, isReceived, receivedBy);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_RegionCNoteReceivedList_Result> GET_RegionCNoteReceivedList(int cNoteRId, int regionId, int zoneId, int pId, String fromDate, String toDate)
        {
            try
            {
                return _db.USP_GET_RegionCNoteReceivedList(cNoteRId, regionId, zoneId, pId, fromDate, toDate).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Here zoneId comes first, unlike GET_RegionCNoteReceivedList. Callers must follow this
        /// method's own parameter order.
        /// </summary>
        public List<USP_GET_ZoneCNoteReceivedList_Result> GET_ZoneCNoteReceivedList(int zoneId, int cNoteRId, int regionId, int pId, String fromDate, String toDate)
        {
            try
            {
                return _db.USP_GET_ZoneCNoteReceivedList(zoneId, cNoteRId, regionId, pId, fromDate, toDate).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region [CNOTEALLOTEPARTY]
        /// <summary>
        /// receiveDate and ExpiryDate are non-nullable DateTime values, so a caller must always
        /// supply a date for them. The result maps to a bool as in the other insert/update methods:
        /// positive gives false.
        /// </summary>
        public bool InsertUpdateCNoteAlloteParty(int cNotePId, int branchId, int productId, int clientId, int dbId, string alloteType, DateTime cNotePDate, string employeeName, string prefix, string startNo, string endNo, decimal qty, string paymentMode, decimal amount, DateTime receiveDate, decimal receiveAmount, string remarks, bool isDocCNote, DateTime ExpiryDate, int userID)
        {
            try
            {
                if (_db.USP_INS_UPD_CNoteAlloteParty(cNotePId, branchId, productId, clientId, dbId, alloteType, cNotePDate, employeeName, prefix, startNo, endNo, qty, paymentMode, amount, receiveDate, receiveAmount, remarks, isDocCNote, ExpiryDate, userID) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// from and to default to empty strings, so callers that leave them out still send a value
        /// to the procedure.
        /// </summary>
        public List<USP_GET_CNoteAlloteParty_Result> GET_CNoteAlloteParty(int cNotePId, int branchId, int clientId, int productId, String fromDate, String toDate, String from = "", String to = "")
        {
            try
            {
                return _db.USP_GET_CNoteAlloteParty(cNotePId, branchId, clientId, productId, fromDate, toDate, from, to).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_CHK_CNote_AlloteParty_Result> CHK_CNoteAlloteParty(String prefix, string startNo, string endNo)
        {
            try
            {
                return _db.USP_CHK_CNote_AlloteParty(prefix, startNo, endNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes one party allotment by id and ignores the procedure's return value.
        /// </summary>
        public void DeleteCNoteAlloteParty(int cNotePId)
        {
            try
            {
                _db.USP_DEL_CNoteAlloteParty(cNotePId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region [Block Series]
        /// <summary>
        /// Same bool mapping as the other insert/update methods: a positive procedure result gives
        /// false.
        /// </summary>
        public bool InsertUpdateCNoteBlockSeries(int cnBlockId, DateTime cNBlockDate, int branchId, int productId, string prefix, string startNo, string endNo, decimal qty, string remarks, int userID)
        {
            try
            {
                if (_db.USP_INS_UPD_CNoteBlockSeries(cnBlockId, cNBlockDate, branchId, productId, prefix, startNo, endNo, qty, remarks, userID) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_CNoteBlockSeries_Result> GET_CNoteBlockSeries(int cNBlockId, int branchId, int productId, String fromDate, String toDate, string startNo, string endNo)
        {
            try
            {
                return _db.USP_GET_CNoteBlockSeries(cNBlockId, branchId, productId, fromDate, toDate, startNo, endNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteCNoteBlockSeries(int CNBlockId)
        {
            try
            {
                _db.USP_DEL_cNoteBlockSeries(CNBlockId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Has no try/catch, but exceptions still reach the caller exactly as they do from the
        /// wrapped methods.
        /// </summary>
        public List<USP_CHK_CNote_Block_Result> CHK_BlockSeries(String prefix, String from, String to)
        {
            return _db.USP_CHK_CNote_Block(prefix, from, to).ToList();
        }

        /// <summary>
        /// Sends the prefix and from/to numbers to the allotment validation procedure and returns
        /// its rows as a list.
        /// </summary>
        public List<USP_CHK_Validate_Allotment_Result> validateAllotment(String prefix, String from, String to)
        {
            return _db.USP_CHK_Validate_Allotment(prefix, from, to).ToList();
        }

        /// <summary>
        /// Takes only a from/to pair with no prefix, and returns the procedure's rows as a list.
        /// </summary>
        public List<USP_SEL_UsedCNote_Result> selUsedCNote(String fromCN, String toCN)
        {
            return _db.USP_SEL_UsedCNote(fromCN, toCN).ToList();
        }
        #endregion
    }
}
