/*
 * Runs DataAnnotations validation over the upload models and reports field-level errors. The two
 * generic helpers hand an object to Validator, which also calls the object's own Validate method.
 * The extension methods fold the errors of a nested object or a collection into one
 * ValidationResult under a given field name, and FieldValidationError builds the messages that
 * those Validate methods yield.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Galbemex.Net.DataLake.Models.Validation
{
    public static class DataValidation
    {
        /// <summary>
        /// Throws ValidationException on the first failure; with validateAllProperties false, only
        /// Required attributes are checked before the object's own Validate runs.
        /// </summary>
        public static void Validate<T>(T transaction, bool validateAllProperties = false)
        {
            Validator.ValidateObject(transaction, new ValidationContext(transaction), validateAllProperties);
        }
        public static bool TryValidate<T>(T transaction, out ICollection<ValidationResult> validationResults, bool validateAllProperties = false)
        {
            validationResults = new List<ValidationResult>();

            return Validator.TryValidateObject(transaction, new ValidationContext(transaction), validationResults, validateAllProperties);
        }
        public static ValidationResult Validate(this IValidatableObject instance, string fieldName, ValidationContext validationContext, bool allowNull = false)
        {
            if (instance == null)
            {
                if (allowNull)
                {
                    return ValidationResult.Success;
                }
                else
                {
                    return new FieldValidationError(fieldName, ErrorKind.FieldRequired);
                }
            }
            // Messages are joined with no separator, so two errors give, for example, "The Voucher
            // field is required.The Lines field is required." With no errors the null seed is
            // returned unchanged, which maps to Success below.
            string result = instance.Validate(validationContext)
                .Aggregate((string)null, (string current, ValidationResult next) => { return current + next.ErrorMessage; });
            if (result == null)
            {
                return ValidationResult.Success;
            }
            else
            {
                return new ValidationResult(result, new[] { fieldName });
            }
        }
        public static ValidationResult Validate(this IEnumerable<IValidatableObject> collection, string fieldName, ValidationContext validationContext, bool allowNull = false)
        {
            if (collection == null)
            {
                if (allowNull)
                {
                    return ValidationResult.Success;
                }
                else
                {
                    return new FieldValidationError(fieldName, ErrorKind.FieldRequired);
                }
            }
            int i = 0;
            foreach (var item in collection)
            {
                // Each item is labelled by its position, such as Lines[2], and a null item counts
                // as a required-field error; validation stops at the first failing item.
                var result = item.Validate($"{fieldName}[{i}]", validationContext, allowNull: false);
                if (result != ValidationResult.Success)
                    return result;
                i++;
            }
            return ValidationResult.Success;
        }
    }

    public class FieldValidationError : ValidationResult
    {
        public FieldValidationError(string fieldName, ErrorKind errorKind = ErrorKind.Unknown, string message = null) : base($"The {fieldName} is not valid.", new[] { fieldName })
        {
            ErrorKind = errorKind;
            // Replaces the message set by the base constructor; with no message given,
            // ("AccountYear", ValueOutOfRange) gives "The AccountYear is out of range."
            ErrorMessage = message ?? $"The {fieldName} {GetErrorMessage(errorKind)}";
        }

        public ErrorKind ErrorKind { get; }

        private static string GetErrorMessage(ErrorKind errorKind)
        {
            switch (errorKind)
            {
                case ErrorKind.FieldRequired:
                    return "field is required.";
                case ErrorKind.ValueOutOfRange:
                    return "is out of range.";
                default:
                    return "is not valid.";
            }
        }
    }
}
