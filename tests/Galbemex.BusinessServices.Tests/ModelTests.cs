/*
 * Exercises the business model's contribution files, its contributions and meta information
 * exports, and the Compression/Decompression byte format used by runtime models and responses.
 * Each model test starts from StandardModel, adds items under a new contribution key, saves that
 * contribution, and loads it into a second fresh model to compare. The byte-format tests write
 * values with Compression and read them back with Decompression or Response, so the order of the
 * Add calls is the layout being checked.
 */
using System;
using System.IO;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Generic;
using Xunit;

namespace Galbemex.BusinessServices.Tests
{
    public class ModelTests
    {
        static readonly string ModelPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "model.xml");

        /// <summary>
        /// Returns a new model on each call, so a saved contribution can be loaded into a model
        /// that never saw it; any error from the base file fails the calling test here.
        /// </summary>
        static Model StandardModel()
        {
            var model = new Model();
            Assert.Empty(model.LoadContribution(ModelPath));
            return model;
        }

        [Theory]
        [InlineData("contribution.bin")]
        [InlineData("contribution.xml")]
        public void SavedContributionLoadsIntoAnotherModel(string fileName)
        {
            var model = StandardModel();
            var helper = model.ModelHelper;
            // key is the combined vendor and contribution number, and every later Add call and
            // SaveContribution takes it.
            int key = helper.AddContribution(2, 3, "Vendor contribution").GetVendorNoAndContributionNo();
            var textTag = helper.AddTextTag(key, "Group", "Title");
            var domain = helper.AddDomain(model.DomainTypeDictionary[DomainTypeNo.Value], key, "State");
            helper.AddDomainMember(domain, key, "Open", 1);
            var folder = helper.AddFolder(model.RootFolder, key, "Sub");
            var processing = helper.AddProcessing(model.TableDictionary[1], key, "Recalculate");
            // A null parent places the node under the processing's root node, which is where the
            // assertion below finds it.
            var node = helper.AddNode(processing, null, key, "Lines");
            // The GUID prefix keeps repeated runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + fileName);
            helper.SaveContribution(key, path);

            var read = StandardModel();
            Assert.Empty(read.LoadContribution(path));
            // The file is deleted once loaded; the asserts only inspect the in-memory model.
            File.Delete(path);
            Assert.Equal("Vendor contribution", read.LastAddedContributions[0].Name);
            Assert.Equal("Group.Title", read.TextTagDictionary[textTag.TextNo].FullName);
            Assert.Equal("Open", read.DomainDictionary[domain.DomainNo].DomainMemberDictionary[1].Identifier);
            // Assert.Same requires the loaded folder to link to the reading model's own root
            // folder object.
            Assert.Same(read.RootFolder, read.FolderDictionary[folder.FolderNo].ParentFolder);
            Assert.Equal("Lines", read.TableDictionary[1].ProcessingDictionary[processing.ProcessingNo].RootNode.ChildNodeDictionary[node.NodeNo].Identifier);
            // Numbering goes on where the saved contribution stopped.
            Assert.Equal(textTag.TextNo + 1, read.ModelHelper.AddTextTag(key, "Group", "Next").TextNo);
        }

        [Fact]
        public void LoadingReportsMissingValuesAndLeavesTheModelAlone()
        {
            var model = StandardModel();
            var helper = model.ModelHelper;
            int key = helper.AddContribution(2, 4, "Incomplete").GetVendorNoAndContributionNo();
            // This table has no primary key columns and this column has no domain; both are still
            // saved, and loading must report each one.
            var table = helper.AddTable(model.DatabaseTypeDictionary[DatabaseTypeNo.Company], key, "NoKey");
            helper.AddColumn(table, key, "NoDomain");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            helper.SaveContribution(key, path);

            var read = StandardModel();
            var errors = read.LoadContribution(path);
            File.Delete(path);
            // The errors come back table first, then column, each a MissingModelValue naming the
            // missing property.
            Assert.Equal(new[] { "PrimaryKeyColumns", "DomainNo" }, Array.ConvertAll(new System.Collections.Generic.List<LoadContributionError>(errors).ToArray(), e => ((MissingModelValue)e).PropertyName));
            // GetTableIfAny returns null, so a contribution that loads with errors adds nothing to
            // the reading model.
            Assert.Null(read.GetTableIfAny(table.TableNo));
        }

        [Fact]
        public void ContributionsInformationRoundTrips()
        {
            var model = StandardModel();
            // The standard model already holds contribution 0/0, so the information lists 0/0 and
            // then 4/5.
            model.ModelHelper.AddContribution(4, 5, "Other");
            var information = model.ModelHelper.ReadContributionsInformation(model.ModelHelper.GenerateContributionsInformation());
            Assert.Equal(new[] { "0/0", "4/5" }, Array.ConvertAll(new System.Collections.Generic.List<Contribution>(information.Contributions).ToArray(), c => c.VendorNo + "/" + c.ContributionNo));
        }

        [Fact]
        public void MetaInformationKeepsTablesWithSqlNames()
        {
            var model = StandardModel();
            var meta = model.ModelHelper.ReadMetaInformation(model.ModelHelper.GenerateMetaInformation(DatabaseTypeNo.Company));
            // Table 1 of the standard model has these three columns with these SQL names, and its
            // key column is ColumnNo 1.
            Assert.Equal(new[] { "CustomerNo", "Name", "City" }, Array.ConvertAll(new System.Collections.Generic.List<Column>(meta.Tables[1].Columns).ToArray(), c => c.SqlName));
            Assert.Equal(1, meta.Tables[1].PrimaryKeyColumns[0].ColumnNo);
        }

        [Fact]
        public void RuntimeModelBytesWithoutHeaderAreRejected()
        {
            var compression = new Compression();
            // A stream holding only a single Int32 must be refused with ModelException.
            compression.AddInt32(13);
            Assert.Throws<ModelException>(() => new Model(compression.ToBytes()));
        }

        [Fact]
        public void ClientDataTypeNamesTravelInTheStorageWidth()
        {
            var compression = new Compression();
            // Values are written under StandardInteger, Date and Text and read under Int, Int64
            // and StandardString; each pair must use the same byte width, or the next read would
            // start at the wrong offset.
            compression.AddFieldValue(DataType.StandardInteger, 7);
            compression.AddFieldValue(DataType.Date, 20261213L);
            compression.AddFieldValue(DataType.Text, "x");
            var decompression = new Decompression(compression.ToBytes());
            Assert.Equal(7, decompression.GetFieldValue(DataType.Int));
            Assert.Equal(20261213L, decompression.GetFieldValue(DataType.Int64));
            Assert.Equal("x", decompression.GetFieldValue(DataType.StandardString));
        }

        [Fact]
        public void FieldAfterATextBeyondAsciiIsReadInPlace()
        {
            var compression = new Compression();
            // A non-ASCII character can take more bytes than characters, so the Int32 after it
            // reads as 7 only if GetString consumes exactly the string's encoded bytes.
            compression.AddString("Troms\u00f8");
            compression.AddInt32(7);
            var decompression = new Decompression(compression.ToBytes());
            decompression.GetString();
            Assert.Equal(7, decompression.GetInt32());
        }

        [Fact]
        public void FailedContextIsReadWithItsMessages()
        {
            var compression = new Compression();
            compression.AddInt32(1);           // contexts
            compression.AddInt32(1);           // operation no
            compression.AddInt32(0);
            compression.AddBoolean(false);
            compression.AddBoolean(false);
            compression.AddBoolean(false);     // succeeded
            // The status is followed by a message count of one, then that message's severity and
            // text.
            compression.AddInt32((int)ContextResult.StatusCode.UnknownUser);
            compression.AddInt32(1);
            compression.AddInt32((int)Severity.Error);
            compression.AddString("Unknown user");
            var response = new Response(compression.ToBytes(), new System.Collections.Generic.List<Message>(), false, new Model());

            // The response as a whole counts as succeeded, while AllSucceeded reflects the one
            // failed context.
            Assert.True(response.Succeeded);
            Assert.False(response.AllSucceeded);
            Assert.Equal(ContextResult.StatusCode.UnknownUser, response.ContextResults[0].Status);
            Assert.Equal("Unknown user", response.ContextResults[0].Messages[0].Text);
            // A failed context carries no operation results after its messages.
            Assert.Empty(response.ContextResults[0].ContextOperationResults);
        }
    }
}
