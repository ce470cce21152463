/*
 * Checks DataValidation's two entry points: Validate, which throws a ValidationException carrying
 * the first failure, and TryValidate, which returns false plus a list of results. It also checks
 * the Validate extensions that fold nested objects and collections into a single result. Failures
 * come back as FieldValidationError values, each naming one member and an ErrorKind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Galbemex.Net.DataLake.Models;
using Galbemex.Net.DataLake.Models.Enum;
using Galbemex.Net.DataLake.Models.Interface;
using Galbemex.Net.DataLake.Models.MasterData;
using Galbemex.Net.DataLake.Models.Transaction;
using Galbemex.Net.DataLake.Models.Validation;
using Xunit;

public class DataValidationTests
{
    /// <summary>
    /// Every field is at a passing edge (period 0, amount 0), so each test changes one copy to
    /// break exactly the rules it is probing.
    /// </summary>
    private static AccountingTransactionLine Line() => new AccountingTransactionLine
    {
        ExternalId = "L1", TransactionDate = DateTimeOffset.Now, AccountingYear = 2024, AccountingPeriod = 0, Amount = 0m, TransactionType = TransactionType.Debit
    };

    /// <summary>
    /// Wraps one valid line, so the whole transaction passes until a test changes it.
    /// </summary>
    private static AccountingTransaction Transaction() => new AccountingTransaction
    {
        ExternalId = "T1", FormatVersion = "201803-1", Voucher = "1", Lines = new[] { Line() }
    };

    [Fact]
    public void Validate_passes_a_valid_record_and_throws_on_the_first_failure()
    {
        DataValidation.Validate(Transaction());
        // A Company lacking OrganizationNo gives the standard DataAnnotations required-field text.
        var error = Assert.Throws<ValidationException>(() => DataValidation.Validate(new Company { ExternalId = "C1", FormatVersion = "1" }));
        Assert.Equal("The OrganizationNo field is required.", error.Message);
    }

    [Fact]
    public void Line_rules_reject_old_years_negative_periods_missing_amounts_and_undefined_types()
    {
        var line = Line();
        line.AccountingYear = 1900;
        line.AccountingPeriod = -1;
        line.Amount = null;
        line.TransactionType = TransactionType.Undefined;
        line.TransactionDate = null;

        Assert.False(DataValidation.TryValidate(line, out var results));
        // ToDictionary throws on a duplicate key, so this also asserts that each field is reported
        // only once.
        var errors = results.Cast<FieldValidationError>().ToDictionary(e => e.MemberNames.Single(), e => e.ErrorKind);
        Assert.Equal(new Dictionary<string, ErrorKind>
        {
            ["TransactionDate"] = ErrorKind.FieldRequired,
            ["AccountingYear"] = ErrorKind.ValueOutOfRange,
            ["AccountingPeriod"] = ErrorKind.ValueOutOfRange,
            ["Amount"] = ErrorKind.FieldRequired,
            ["TransactionType"] = ErrorKind.FieldRequired
        }, errors);
        Assert.True(DataValidation.TryValidate(Line(), out _)); // year 2024, period 0 and amount 0 pass
    }

    [Fact]
    public void Blank_and_empty_required_values_count_as_missing()
    {
        var transaction = Transaction();
        // A whitespace-only voucher and an empty array both count as missing, and they are
        // reported in the order Voucher, then Lines.
        transaction.Voucher = "  ";
        transaction.Lines = new AccountingTransactionLine[0];
        Assert.False(DataValidation.TryValidate(transaction, out var results));
        Assert.Equal(new[] { "Voucher", "Lines" }, results.Select(r => r.MemberNames.Single()));

        // An empty list of addresses fails the same required check as a null list.
        var business = new Business { ExternalId = "B1", FormatVersion = "1", Addresses = new List<Galbemex.Net.DataLake.Models.Dimension.AddressDimension>() };
        Assert.False(DataValidation.TryValidate(business, out results));
        Assert.Equal("Addresses", results.Single().MemberNames.Single());
    }

    [Fact]
    public void Optional_start_of_accounting_settings_is_range_checked_only_when_set()
    {
        var settings = new AccountingSettings { ExternalId = "S1", FormatVersion = "1" };
        // With both start fields unset, the range rules are skipped and the record passes.
        Assert.True(DataValidation.TryValidate(settings, out _));
        settings.StartAccountingYear = 1900;
        settings.StartAccountingPeriod = -1;
        Assert.False(DataValidation.TryValidate(settings, out var results));
        // Year 1900 and period -1 each add one error, giving two.
        Assert.Equal(2, results.Count);
    }

    [Fact]
    public void Nested_validation_folds_errors_and_names_the_failing_item()
    {
        var context = new ValidationContext(new object());
        var bad = Line();
        bad.ExternalId = null;
        bad.Amount = null;
        var folded = bad.Validate("Line", context);
        // The nested line's two messages are joined with no separator into a single result.
        Assert.Equal("The ExternalId field is required.The Amount field is required.", folded.ErrorMessage);

        var collection = new IValidatableObject[] { Line(), bad }.Validate("Lines", context);
        // The second item (index 1) fails, so the folded result names it "Lines[1]".
        Assert.Equal("Lines[1]", collection.MemberNames.Single());
        // A null object passes only because allowNull is true; a null collection without that flag
        // becomes a FieldRequired error.
        Assert.Equal(ValidationResult.Success, ((IValidatableObject)null).Validate("Line", context, allowNull: true));
        Assert.Equal(ErrorKind.FieldRequired, ((FieldValidationError)((IEnumerable<IValidatableObject>)null).Validate("Lines", context)).ErrorKind);
    }
}
