/*
 * Holds one shared, writable DateTime for midnight on 1 January 1900.
 */
using System;

namespace FenriVo.Database
{
    public static class DBValues
    {
        public static DateTime NullDateTime = Convert.ToDateTime("1900-01-01");
    }
}
