/*
 * Maps a 1-based position through the client configuration's orgFiels to a custom field number
 * from 1 to 12, then acts on the matching slot. The same lookup drives four operations: picking a
 * SearchDocLinks delegate for one of R1 to R12, writing an item's Id into the matching OrgUnit
 * property of a DocLink, building a label from the matching OrgUnit name in FirmData, and asking
 * the service to load link lists for that type. Field numbers outside 1 to 12 give null, no
 * change, a bare suffix or a single placeholder list, depending on the method.
 */
using System;
using System.Collections.Generic;
using Galbemex.Business.DAL.Entities.MailLog;
using Galbemex.Business.MailLog.Service.Business;
using Galbemex.Business.MailLog.Connection;

namespace Galbemex.Business.MailLog.Service.Business
{
    internal class CustomOrgFieldHelper
    {
        /// <summary>
        /// Returns an uninvoked delegate bound to service, typed only as Delegate, so the concrete
        /// Del&lt;T&gt; is known only at run time. Example: fieldNumber 2 with orgFiels[1] = 5
        /// returns the Del&lt;R5&gt; for SearchDocLinks&lt;R5&gt;.
        /// </summary>
        public static Delegate GetCustomFieldOrgDelegate(GalbemexBusinessClientConfiguration cClient, int fieldNumber, GalbemexBusinessExchangeSynchronizerMailLogService service)
        {
            // fieldNumber is 1-based; a value below 1 or past the end of orgFiels fails here,
            // before any range check.
            int customFieldNumber = cClient.orgFiels[fieldNumber - 1];
            // Entry n-1 must stay the delegate for type Rn, because the index below is derived
            // straight from the field number.
            Delegate[] items = new Delegate[] 
            {
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R1>(service.SearchDocLinks<R1>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R2>(service.SearchDocLinks<R2>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R3>(service.SearchDocLinks<R3>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R4>(service.SearchDocLinks<R4>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R5>(service.SearchDocLinks<R5>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R6>(service.SearchDocLinks<R6>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R7>(service.SearchDocLinks<R7>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R8>(service.SearchDocLinks<R8>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R9>(service.SearchDocLinks<R9>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R10>(service.SearchDocLinks<R10>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R11>(service.SearchDocLinks<R11>),
                new GalbemexBusinessExchangeSynchronizerMailLogService.Del<R12>(service.SearchDocLinks<R12>),
            };


            // Shift the 1-based field number to an index; 0, negatives and values above 12 return
            // null instead of throwing.
            customFieldNumber--;
            if (customFieldNumber >= 0 && customFieldNumber < items.Length)
                return items[customFieldNumber];
            else
                return null;
        }

        /// <summary>
        /// Copies dataItem's Id into the OrgUnit slot chosen through orgFiels; a null dataItem sets
        /// the slot to 0 or null.
        /// </summary>
        public static void SetOrgFields(GalbemexBusinessClientConfiguration cClient, DocLink item, int fieldId, DocLinkItem dataItem)
        {
            int customFieldNumber = cClient.orgFiels[fieldId - 1];
            var dataId = dataItem == null ? null : dataItem.Id;

            // Slots 1 to 6 hold integers, so the Id is converted; slots 7 to 12 take the string
            // unchanged. Any other number leaves item untouched.
            switch (customFieldNumber)
            {
                case 1:
                    item.OrgUnit1 = ConvertString(dataId);
                    break;
                case 2:
                    item.OrgUnit2 = ConvertString(dataId);
                    break;
                case 3:
                    item.OrgUnit3 = ConvertString(dataId);
                    break;
                case 4:
                    item.OrgUnit4 = ConvertString(dataId);
                    break;
                case 5:
                    item.OrgUnit5 = ConvertString(dataId);
                    break;
                case 6:
                    item.OrgUnit6 = ConvertString(dataId);
                    break;
                case 7:
                    item.OrgUnit7 = dataId;
                    break;
                case 8:
                    item.OrgUnit8 = dataId;
                    break;
                case 9:
                    item.OrgUnit9 = dataId;
                    break;
                case 10:
                    item.OrgUnit10 = dataId;
                    break;
                case 11:
                    item.OrgUnit11 = dataId;
                    break;
                case 12:
                    item.OrgUnit12 = dataId;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Null or empty becomes 0. Otherwise Convert.ToInt32 parses the text and throws
        /// FormatException or OverflowException for non-numeric or out-of-range input.
        /// </summary>
        private static int ConvertString(string dataId)
        {
            if (string.IsNullOrEmpty(dataId))
                return 0;
            else
                return Convert.ToInt32(dataId);
        }

        /// <summary>
        /// When orgFiels[fieldOrder - 1] is 3, the result is the OrgUnit3Name value followed by the
        /// fixed suffix; null data or an unknown number still returns the suffix alone.
        /// </summary>
        public static string GetOrgName(FirmData data, GalbemexBusinessClientConfiguration cClient, int fieldOrder)
        {
            return GetCustomFieldOrg(data, cClient.orgFiels[fieldOrder - 1]) + " (no/name):";
        }

        /// <summary>
        /// fieldNumber here is already the custom field number taken from orgFiels, not the 1-based
        /// position.
        /// </summary>
        private static string GetCustomFieldOrg(FirmData data, int fieldNumber)
        {
            if (data == null)
                return string.Empty;

            string[] items = new string[] 
            {
                data.OrgUnit1Name, data.OrgUnit2Name, data.OrgUnit3Name, data.OrgUnit4Name,data.OrgUnit5Name,
                data.OrgUnit6Name,data.OrgUnit7Name,data.OrgUnit8Name,data.OrgUnit9Name,data.OrgUnit10Name,
                data.OrgUnit11Name,data.OrgUnit12Name
            };

            fieldNumber--;
            if (fieldNumber >= 0 && fieldNumber < items.Length)
                return items[fieldNumber];
            else
                return string.Empty;
        }

        /// <summary>
        /// Dispatches to the generic service loader for the mapped type, passing links and cClient
        /// through unchanged.
        /// </summary>
        public static void GetDocLinks(List<List<DocLinkItem>> links, GalbemexBusinessClientConfiguration cClient, int fieldNumber, GalbemexBusinessExchangeSynchronizerMailLogService service)
        {
            int customFieldNumber = cClient.orgFiels[fieldNumber - 1];
            switch (customFieldNumber)
            {
                case 1:
                    service.GetDocLinks<R1>(links, cClient);
                    break;
                case 2:
                    service.GetDocLinks<R2>(links, cClient);
                    break;
                case 3:
                    service.GetDocLinks<R3>(links, cClient);
                    break;
                case 4:
                    service.GetDocLinks<R4>(links, cClient);
                    break;
                case 5:
                    service.GetDocLinks<R5>(links, cClient);
                    break;
                case 6:
                    service.GetDocLinks<R6>(links, cClient);
                    break;
                case 7:
                    service.GetDocLinks<R7>(links, cClient);
                    break;
                case 8:
                    service.GetDocLinks<R8>(links, cClient);
                    break;
                case 9:
                    service.GetDocLinks<R9>(links, cClient);
                    break;
                case 10:
                    service.GetDocLinks<R10>(links, cClient);
                    break;
                case 11:
                    service.GetDocLinks<R11>(links, cClient);
                    break;
                case 12:
                    service.GetDocLinks<R12>(links, cClient);
                    break;
                // For any number outside 1 to 12, appends one list holding a single item with Id
                // "0", which SetOrgFields would convert to 0.
                default:
                    var all = new List<DocLinkItem>();
                    all.Add(new DocLinkItem() { Id = "0", Text = string.Empty });

                    links.Add(all);
                    break;
            }
        }
    }
}
