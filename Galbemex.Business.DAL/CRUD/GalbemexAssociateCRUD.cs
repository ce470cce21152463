/*
 * Turns questions about associates, appointments and contacts into row conditions and hands them
 * to the inherited Select, which sends one request per call and appends the rows found to the
 * caller's list without clearing it. An associate's kind is read only from two columns: EmployeeNo
 * of 1 or more marks an employee, ContactFor of 1 or more a person, and both below 1 a company.
 * The three searches share Search, which ANDs the kind filter with a parenthesized
 * name-prefix-or-number test. Appointment reads turn DateTime bounds into yyyyMMdd integers before
 * comparing.
 */
using System.Collections.Generic;
using System.Globalization;
using Galbemex.Business.DAL.Client;
using Galbemex.Business.DAL.Data;
using Galbemex.Business.DAL.Entities;
using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;
using A = Galbemex.BusinessModel.TableFieldNumbers.Appointment;
using F = Galbemex.BusinessModel.TableFieldNumbers.Associate;

namespace Galbemex.Business.DAL.CRUD
{
    /// <summary>
    /// Associates: companies (no employee number, contact for no one), persons (contacts for a
    /// company) and employees (with an employee number). Numbers are compared with 1, not 0.
    /// </summary>
    public class GalbemexAssociateCRUD : GalbemexCRUD<Associate>
    {
        public GalbemexAssociateCRUD(ExtendedGenericServiceClient client)
            : base(client)
        {
        }

        public Result ReadAllEmployees(List<Associate> associates)
        {
            // A limit of 0 leaves Select without a row cap, so every employee is read; an
            // EmployeeNo of 0 or below counts as no employee.
            return Select(associates, x => x.IntegerColumnValue((long)F.EmployeeNo, ComparisonOperator.GreaterThanOrEqualTo, 1), 0);
        }

        /// <summary>The persons that are contacts for the associate.</summary>
        public Result ReadAll(List<Associate> associates, int associateId)
        {
            // An associateId of 0 matches every associate whose ContactFor is 0, so companies and
            // unlinked employees come back rather than nothing.
            return Select(associates, x => x.IntegerColumnValue((long)F.ContactFor, ComparisonOperator.EqualTo, associateId), 0);
        }

        /// <summary>
        /// True when the official of associate responsibleForId is the employee associateId is.
        /// </summary>
        public Result IsAssociateResponsibleFor(int associateId, int responsibleForId, out bool isResponsible)
        {
            // Set first because an out parameter must be assigned on every path; it stays false
            // whenever a read fails.
            isResponsible = false;
            var employee = new Associate { SoId = associateId };
            var associate = new Associate { SoId = responsibleForId };
            var result = Read(employee);
            // The second read runs only after the first succeeded, so the returned result is the
            // first failure, such as NOT_FOUND from Read for an unknown id.
            if (result.IsOk)
            {
                result = Read(associate);
            }
            // The EmployeeNo above 0 test keeps a non-employee from matching: EmployeeNo 0 and an
            // Official of 0 would otherwise compare equal. With EmployeeNo 7 and Official 7 the
            // flag is true.
            isResponsible = result.IsOk && employee.EmployeeNo > 0 && associate.Official == employee.EmployeeNo;
            // The read result is returned apart from the flag, so a caller can tell a missing
            // associate from one the employee is not responsible for.
            return result;
        }

        public Result SearchCompanies(List<Associate> associates, string searchNameOrId, int maxResults)
        {
            return Search(associates, searchNameOrId, maxResults, x =>
            {
                // Both tests are below 1, the company rule: no employee number and a contact for
                // no one.
                x.IntegerColumnValue((long)F.EmployeeNo, ComparisonOperator.LessThan, 1);
                x.And();
                x.IntegerColumnValue((long)F.ContactFor, ComparisonOperator.LessThan, 1);
            });
        }

        /// <summary>Persons, those of the company when companyId is above 0.</summary>
        public Result SearchPersons(List<Associate> associates, string searchNameOrId, int maxResults, int companyId)
        {
            // With companyId 12 only contacts of associate 12 match; with 0 or a negative id the
            // test becomes ContactFor of 1 or more, so any person matches.
            return Search(associates, searchNameOrId, maxResults, x =>
                x.IntegerColumnValue((long)F.ContactFor, companyId > 0 ? ComparisonOperator.EqualTo : ComparisonOperator.GreaterThanOrEqualTo, companyId > 0 ? companyId : 1));
        }

        public Result SearchEmployees(List<Associate> associates, string searchNameOrId, int maxResults)
        {
            return Search(associates, searchNameOrId, maxResults, x => x.IntegerColumnValue((long)F.EmployeeNo, ComparisonOperator.GreaterThanOrEqualTo, 1));
        }

        /// <summary>
        /// The associates of the kind whose name starts with the text or, for a number, whose
        /// associate number it is.
        /// </summary>
        private Result Search(List<Associate> associates, string searchNameOrId, int maxResults, System.Action<RowsSelection> kind)
        {
            int id;
            // Parsed with the invariant culture and NumberStyles.Integer, which accepts
            // surrounding white space and a leading sign; a null or non-numeric text only drops
            // the number test.
            bool isNumber = int.TryParse(searchNameOrId, NumberStyles.Integer, CultureInfo.InvariantCulture, out id);
            return Select(associates, x =>
            {
                // The kind filter comes first and the name and number tests sit in parentheses, so
                // the Or joins only those two and the kind filter applies to both.
                kind(x);
                x.And();
                x.LeftParenthesis();
                // The text is a name prefix: "Ha" becomes the pattern "Ha%", and a null text
                // becomes "%", which matches every name of the kind.
                x.StringColumnValue((long)F.Name, ComparisonOperator.Like, (searchNameOrId ?? string.Empty) + "%");
                if (isNumber)
                {
                    x.Or();
                    x.IntegerColumnValue((long)F.AssociateNo, ComparisonOperator.EqualTo, id);
                }
                x.RightParenthesis();
            }, maxResults);
        }
    }

    public class GalbemexAppointmentCRUD : GalbemexCRUD<Appointment>
    {
        public GalbemexAppointmentCRUD(ExtendedGenericServiceClient client)
            : base(client)
        {
        }

        /// <summary>Appointments starting within the dates (inclusive).</summary>
        public Result Read(List<Appointment> appointments, System.DateTime minDate, System.DateTime maxDate)
        {
            return Select(appointments, x => Between(x, (long)A.FromDate, minDate, maxDate), 0);
        }

        public Result Read(List<Appointment> appointments, int associateId, System.DateTime minDate, System.DateTime maxDate)
        {
            // AssociateNo is the appointment's associate column, not AppointmentAssociateNo, the
            // second key column.
            return Select(appointments, x => OfAssociate(x, associateId, (long)A.FromDate, minDate, maxDate), 0);
        }

        /// <summary>Appointments changed within the dates (inclusive).</summary>
        public Result ReadChanged(List<Appointment> appointments, System.DateTime minDate, System.DateTime maxDate)
        {
            return Select(appointments, x => Between(x, (long)A.ChangedDate, minDate, maxDate), 0);
        }

        public Result ReadChanged(List<Appointment> appointments, int associateId, System.DateTime minDate, System.DateTime maxDate)
        {
            return Select(appointments, x => OfAssociate(x, associateId, (long)A.ChangedDate, minDate, maxDate), 0);
        }

        private static void OfAssociate(RowsSelection x, int associateId, long dateColumn, System.DateTime minDate, System.DateTime maxDate)
        {
            x.IntegerColumnValue((long)A.AssociateNo, ComparisonOperator.EqualTo, associateId);
            x.And();
            Between(x, dateColumn, minDate, maxDate);
        }

        private static void Between(RowsSelection x, long dateColumn, System.DateTime minDate, System.DateTime maxDate)
        {
            // GetDate gives year*10000 + month*100 + day, so integer order is date order and the
            // time of day is dropped; a maxDate late in a day still includes all of that day.
            x.IntegerColumnValue(dateColumn, ComparisonOperator.GreaterThanOrEqualTo, DateTimeToGalbemexIntsHelper.GetDate(minDate));
            x.And();
            x.IntegerColumnValue(dateColumn, ComparisonOperator.LessThanOrEqualTo, DateTimeToGalbemexIntsHelper.GetDate(maxDate));
        }
    }

    public class GalbemexContactPersonCRUD : GalbemexCRUD<ContactPerson>
    {
        public GalbemexContactPersonCRUD(ExtendedGenericServiceClient client)
            : base(client)
        {
        }

        /// <summary>The persons that are contacts for the source associate.</summary>
        public Result Read(List<ContactPerson> contacts, Associate sourceAssociate)
        {
            // A null sourceAssociate throws a NullReferenceException when Select runs this
            // condition; only its SoId is used.
            return Select(contacts, x => x.IntegerColumnValue((long)F.ContactFor, ComparisonOperator.EqualTo, sourceAssociate.SoId), 0);
        }
    }

    public class GalbemexEMailDocumentCRUD : GalbemexCRUD<EMailDocument>
    {
        public GalbemexEMailDocumentCRUD(ExtendedGenericServiceClient client)
            : base(client)
        {
        }
    }

    public class GalbemexProductsCRUD : GalbemexCRUD<Product>
    {
        public GalbemexProductsCRUD(ExtendedGenericServiceClient client)
            : base(client)
        {
        }
    }
}
