/*
 * Kinds of database error, with Unknown as the default value.
 */
namespace FenriVo.Database
{
    public enum DBErrorType
    {
        Unknown,
        PK,
        FK,
        ServerPrincipalAlreadyExists,
        CustomErrorMessage
    }
}
