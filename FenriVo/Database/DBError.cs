/*
 * Sorts a SqlException into a DBErrorType by its procedure name, error number and message text,
 * and also stores the result in a shared static field.
 */
using System;
using System.Data.SqlClient;

namespace FenriVo.Database
{
    public static class DBError
    {
        /// <summary>
        /// Overwritten by every classification call, so it reflects only the latest call on any
        /// thread.
        /// </summary>
        public static DBErrorType LastDBErrorType = DBErrorType.Unknown;

        /// <summary>
        /// Works out what kind of database error the exception describes
        /// </summary>
        /// <param name="sqlException"></param>
        /// <returns></returns>
        public static DBErrorType ResolveErrorMessage(SqlException sqlException)
        {
            // Checked first: any error from a procedure whose name contains sp_ is Unknown,
            // whatever its number or message.
            if (sqlException.Procedure.ToLower().Contains("sp_"))
            {
                LastDBErrorType = DBErrorType.Unknown;
                return DBErrorType.Unknown;
            }

            //errors raised by our own stored procedures
            if (sqlException.Number == 50000)
            {
                LastDBErrorType = DBErrorType.CustomErrorMessage;
                return DBErrorType.CustomErrorMessage;
            }

            // Order matters: a message that mentions both unique and foreign key is classed as PK,
            // because this test runs first.
            if (sqlException.Message.ToLower().Contains("primary key") || sqlException.Message.ToLower().Contains("unique"))
            {
                LastDBErrorType = DBErrorType.PK;
                return DBErrorType.PK;
            }

            if (sqlException.Message.ToLower().Contains("foreign key") || sqlException.Message.ToLower().Contains("reference constraint"))
            {
                LastDBErrorType = DBErrorType.FK;
                return DBErrorType.FK;
            }

            if (sqlException.Message.ToLower().Contains("already exists"))
            {
                LastDBErrorType = DBErrorType.ServerPrincipalAlreadyExists;
                return DBErrorType.ServerPrincipalAlreadyExists;
            }

            LastDBErrorType = DBErrorType.Unknown;
            return DBErrorType.Unknown;
        }
    }
}
