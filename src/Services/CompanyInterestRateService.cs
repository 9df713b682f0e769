/*
 * Saves and reads a company's layaway interest rate by running SQL text that CompanyInterestRate
 * builds. The insert goes through cSqlConnection.RunSQlRemote and treats an empty reply as
 * success. The read sends a passthru query through the given PersistenceManager and turns the
 * first row that has values into a CompanyInterestRate. The read logs failures and returns null
 * rather than throwing.
 */
using FrontEndV1_4.Common;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Model.Unmapped;
using Model.Unmapped.Lookups;
using System;
using System.Collections.Generic;

namespace FrontEndV1_4.Services
{
    public static class CompanyInterestRateService
    {


        #region INSERT METHOD
        /// <summary>
        /// This is used to INSERT A COMPANY INTEREST RATE
        /// </summary>
        /// <param name="compnayCode"></param>
        /// <param name="layawayInterestRate"></param>
        /// <returns>True if the statement ran without an error message.</returns>
        public static bool InsertCompanyInterestRate(long compnayCode, decimal layawayInterestRate)
        {
            // RunSQlRemote returns text, and the outcome is judged only by that text, so a null or
            // blank reply gives true and any other reply, such as an error message, gives false.
            string result = cSqlConnection.RunSQlRemote(CompanyInterestRate.INSERT_STATEMENT(compnayCode,layawayInterestRate));
            return string.IsNullOrWhiteSpace(result);
        }
        #endregion

        #region Get the Interest Rate List
        /// <summary>
        /// This Method is used to retrive the Interest Rate. based on a company passed into the method.
        /// </summary>
        /// <param name="persistenceManager"></param>
        /// <param name="companyCode"></param>
        /// <returns>Returns the company interest rate or NULL if none is found.</returns>
        public static CompanyInterestRate GetInterestRate(PersistenceManager persistenceManager, long companyCode)
        {
            //our return object
            CompanyInterestRate _returnValue;
            // The passthru query is typed as a dynamic entity named GetInterestRate, so rows come
            // back as DynamicEntity items whose ItemArray holds the column values handed to the
            // CompanyInterestRate constructor.
            try
            {
                //create var to hold passthru query
                var _pass = new PassthruRdbQuery(cDynamicEntity.CreateType("GetInterestRate"), CompanyInterestRate.SELECT_COMPANY_INTEREST_RATES_STATEMENT(companyCode));
                //make call

                var _holder = persistenceManager.GetEntities<DynamicEntity>(_pass);

                // Null or empty results are skipped, as are rows with a null or zero-length
                // ItemArray. The first row with values is used and later rows are ignored, so with
                // two filled rows only the first counts.
                if (_holder != null)
                {
                    if (_holder.Count > 0)
                    {
                        foreach (var _item in _holder)
                        {
                            if (_item.ItemArray != null)
                            {
                                if (_item.ItemArray.Length > 0)
                                {
                                    _returnValue = new CompanyInterestRate(_item.ItemArray);
                                    return _returnValue;
                                }
                            }
                        }

                    }
                }

            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc, "GetPaymentsByLayawayContract_GUID");

            }
            // Reached when no row had values or when the query threw, so a missing rate and a
            // failed query look the same to the caller.
            return null;
        }
        #endregion


    }
}
