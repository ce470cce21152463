// Part of the business server stand-in: writes its model in the runtime form that
// Galbemex.BusinessModel.Meta.Model(byte[]) reads through the model objects' runtime constructors,
// for a client that asks for model information. Text tags are referred to by line number (their
// position, from 1). Only what the stand-in's model holds is written: no relations, indexes,
// processings, reports, domain members, general commands, macro functions or form types.
using System.Collections.Generic;
using System.Linq;
using Galbemex.BusinessModel.Meta;

namespace BusinessServer
{
    static class RuntimeModel
    {
        const int Header = 0x12345678;
        const int MetaModelVersionNo = 41;

        public static byte[] ToBytes(Model model)
        {
            Compression compression = new Compression();
            List<TextTag> textTags = model.TextTags.ToList();
            long Line(TextTag textTag) => textTag == null ? 0 : textTags.IndexOf(textTag) + 1;

            compression.AddInt32(Header);
            compression.AddInt32(MetaModelVersionNo);
            compression.AddInt32(model.CultureId);
            compression.AddInt32(textTags.Count);
            foreach (TextTag textTag in textTags)
            {
                compression.AddString(textTag.Identifier);
                compression.AddModelNo(textTag.TextNo);
                compression.AddString(textTag.Group);
                compression.AddInt32((int)Line(textTag));
            }
            compression.AddInt32(0); // cultures
            compression.AddInt32(0); // general commands
            List<DomainType> domainTypes = model.DomainTypes.Where(domainType => domainType.Domains.Count > 0).ToList();
            compression.AddInt32(domainTypes.Count);
            foreach (DomainType domainType in domainTypes)
            {
                compression.AddModelNo((long)domainType.DomainTypeNo);
                compression.AddInt32(domainType.Domains.Count);
                foreach (Domain domain in domainType.Domains)
                {
                    compression.AddString(domain.Identifier);
                    compression.AddString(domain.AltBigIdentifier);
                    compression.AddModelNo(domain.DomainNo);
                    compression.AddInt32(domain.TextTypeNo);
                    compression.AddModelNo(Line(domain.TextTag));
                    compression.AddInt32(domain.IncludeValue);
                    compression.AddString(domain.Identifier);
                    compression.AddInt32((int)domain.DataType);
                    compression.AddInt32(domain.Length);
                    compression.AddDecimal(domain.ColumnWidth);
                    compression.AddBoolean(domain.StoreFixedDecimals);
                    compression.AddBoolean(domain.DisplayFixedDecimals);
                    compression.AddInt32(domain.FixedDecimals);
                    compression.AddInt32((int)domain.FieldJustification);
                    compression.AddInt32(0); // domain members
                }
            }
            AddFolders(compression, model.RootFolder, Line);
            List<DatabaseType> databaseTypes = model.DatabaseTypes.Where(databaseType => databaseType.Tables.Count > 0).ToList();
            compression.AddInt32(databaseTypes.Count);
            foreach (DatabaseType databaseType in databaseTypes)
            {
                compression.AddModelNo((long)databaseType.DatabaseTypeNo);
                compression.AddInt32(databaseType.Tables.Count);
                foreach (Table table in databaseType.Tables)
                    AddTable(compression, table, Line);
            }
            compression.AddInt32(0); // macro functions
            compression.AddInt32(0); // form types
            return compression.ToBytes();
        }

        static void AddFolders(Compression compression, Folder folder, System.Func<TextTag, long> line)
        {
            compression.AddInt32(folder.ChildFolders.Count);
            foreach (Folder childFolder in folder.ChildFolders)
            {
                compression.AddString(childFolder.Identifier);
                compression.AddString(childFolder.AltBigIdentifier);
                compression.AddModelNo(childFolder.FolderNo);
                compression.AddModelNo(line(childFolder.TextTag));
                compression.AddString(childFolder.Identifier);
                AddFolders(compression, childFolder, line);
            }
        }

        static long No(Column column) => column == null ? 0 : column.ColumnNo;

        static void AddTable(Compression compression, Table table, System.Func<TextTag, long> line)
        {
            compression.AddString(table.Identifier);
            compression.AddString(table.AltBigIdentifier);
            compression.AddModelNo(table.TableNo);
            compression.AddModelNo(line(table.TextTag));
            compression.AddString(table.Identifier);
            compression.AddString(table.SqlName);
            compression.AddBoolean(table.View);
            compression.AddBoolean(table.PrimaryKeyClustered);
            compression.AddInt32((int)table.OrgUnitClass);
            compression.AddInt32((int)table.ReadAccess);
            compression.AddInt32((int)table.InsertAccess);
            compression.AddInt32((int)table.UpdateAccess);
            compression.AddInt32((int)table.DeleteAccess);
            compression.AddInt32((int)table.Availability);
            compression.AddModelNo(table.Folder == null ? 0 : table.Folder.FolderNo);
            compression.AddBoolean(table.FormView);
            compression.AddInt32(table.Columns.Count);
            foreach (Column column in table.Columns)
            {
                compression.AddString(column.Identifier);
                compression.AddString(column.AltBigIdentifier);
                compression.AddModelNo(column.ColumnNo);
                compression.AddModelNo(line(column.TextTag));
                compression.AddInt32(column.IncludeValue);
                compression.AddString(column.Identifier);
                compression.AddString(column.SqlName);
                compression.AddModelNo(column.Domain.DomainNo);
                compression.AddInt32((int)column.OrgUnitClass);
                compression.AddInt32((int)column.ReadAccess);
                compression.AddInt32((int)column.WriteAccess);
                compression.AddInt32((int)column.Availability);
                compression.AddBoolean(column.Incremental);
                compression.AddBoolean(column.BreakValues);
                compression.AddBoolean(column.PrinterSetting);
                compression.AddBoolean(column.AccumulateOnMerge);
                compression.AddInt32((int)column.Recalculation);
                compression.AddInt32((int)column.Formatting);
                compression.AddInt32((int)column.ViewZero);
                compression.AddInt32((int)column.DebitCreditType);
                compression.AddModelNo(0); // debit/credit column
                compression.AddModelNo(0); // view-in-credit column
                compression.AddInt32((int)column.CurrencyHandling);
                for (int i = 0; i < 4; i++)
                    compression.AddModelNo(0); // currency no, exchange rate, currency value, backup-of columns
            }
            compression.AddInt32(table.PrimaryKeyColumns.Count);
            foreach (Column column in table.PrimaryKeyColumns)
                compression.AddModelNo(column.ColumnNo);
            compression.AddInt32(table.StandardVisibleColumns.Count);
            foreach (Column column in table.StandardVisibleColumns)
                compression.AddModelNo(column.ColumnNo);
            foreach (Column column in new[] { table.NameColumn, table.CreatedDateColumn, table.CreatedTimeColumn, table.CreatedByUserColumn, table.ChangedDateColumn, table.ChangedTimeColumn, table.ChangedByUserColumn, table.EditStatusColumn, table.ProcessNoColumn, table.CheckSumColumn, table.LineNoColumn, table.SortSeqNoColumn, table.FontFamilyColumn, table.FontSizeColumn, table.FontStyleColumn, table.LineFlagsColumn })
                compression.AddModelNo(No(column));
            compression.AddInt32(0); // from relations
            compression.AddInt32(0); // to relations
            compression.AddModelNo(0); // suggested join table
            compression.AddModelNo(0); // suggested join relation
            compression.AddModelNo(0); // lock relation
            compression.AddInt32(0); // indexes
            compression.AddModelNo(0); // clustered index
            compression.AddInt32(0); // processings
            compression.AddInt32(0); // reports
        }
    }
}
