/*
 * Reports whether a spreadsheet or CSV file held in a memory stream contains exactly one row.
 * ExcelDataReader counts the rows, and the method returns true only for a count of one.
 */
using ExcelDataReader;
using System.IO;
using System;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mail;
using static System.Environment;

namespace Repositorio.Util
{
    public class Office
    {
        public static bool ValidarExcelVazio(MemoryStream conteudo, String extensao)
        {
            bool validaVazio = false;

            // The comparison is exact and case-sensitive, so only "csv" without a dot uses the CSV
            // reader. "CSV" and ".csv" go to the general reader.
            if (extensao == "csv")
            { 
                using (var reader = ExcelReaderFactory.CreateCsvReader(conteudo))
                {
                    if (reader.RowCount == 1)
                    {
                        validaVazio = true;

                    }
                }
            }
            else
            {
                using (var reader = ExcelReaderFactory.CreateReader(conteudo))
                {
                    // A sheet with zero rows also returns false, just like one with two or more.
                    if (reader.RowCount == 1)
                    {
                        validaVazio = true;

                    }
                }
            }
            return validaVazio;
        }


    }
}
