/*
 * Calls the item service client through StandIn.Call with an API key set on the client. Items
 * built by ItemListCreator are added and read back by case, a different key sees none of them, and
 * a declared fault sets error number 3 with its message.
 */
using System.Collections;
using System.Linq;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.Dalveren.AVWin;
using Galbemex.Dalveren.DalverenService;
using Xunit;

namespace Galbemex.SoapPlugins.Tests
{
    [Collection("stand-in")]
    public class DalverenTests
    {
        private static ResultData Call(string apiKey, ErrorData errorData, string method, params object[] arguments)
        {
            return StandIn.Call(new ConnectionSettingsBuilder(), new ItemServiceClient { ApiKey = apiKey }, errorData, method, arguments);
        }

        private static Item[] Items(ResultData result)
        {
            // The result's source is an ArrayList of ResultData, each wrapping one Item.
            return ((ArrayList)result.GetSource()).Cast<ResultData>().Select(item => (Item)item.GetSource()).ToArray();
        }

        [Fact]
        public void ItemsFromTheListCreatorAreAddedAndReadByCase()
        {
            var errorData = new ErrorData();
            var creator = new ItemListCreator();
            creator.add("case-7", "A4, 500 sheets", "Paper", 2.5m);

            var added = Items(Call("key-1", errorData, "AddNewItems", creator.Data));
            var read = Items(Call("key-1", errorData, "GetItemsByCaseGUID", "case-7"));
            var otherTenant = Items(Call("key-2", errorData, "GetItemsByCaseGUID", "case-7"));

            // errorData is shared by all three calls, so 0 here means none of them failed.
            Assert.Equal(0, errorData.ErrorNumber);
            // The added item comes back with a GUID, which the read by case returns unchanged.
            Assert.False(string.IsNullOrEmpty(added.Single().GUID));
            Assert.Equal(added.Single().GUID, read.Single().GUID);
            Assert.Equal(2.5m, read.Single().UnitCost);
            // Items are kept per API key, so the second key gets an empty list.
            Assert.Empty(otherTenant);
        }

        [Fact]
        public void DeclaredFaultBecomesErrorNumberThree()
        {
            var errorData = new ErrorData();

            Call("key-1", errorData, "GetItemByGUID", "no-such-item");

            Assert.Equal(3, errorData.ErrorNumber);
            Assert.Equal("Item not found.", errorData.Message);
        }
    }
}
