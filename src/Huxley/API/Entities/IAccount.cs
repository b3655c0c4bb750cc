/*
 * An account of the company file: its id, name and classification, and an optional parent account
 * id.
 */
using VALNEVIK.Huxley.API.Enums;

namespace VALNEVIK.Huxley.API.Entities
{
    public interface IAccount
    {
        int Id { get; set; }
        string AccountName { get; set; }
        int? ParentAccountId { get; set; }
        AccountType Classification { get; set; }
    }
}
