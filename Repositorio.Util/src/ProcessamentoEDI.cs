/*
 * Base class for EDI file processing. Subclasses supply moveEDI, while the shared members list the
 * files waiting in a processing directory and retire a processed file. getPendente returns every
 * file in that directory. moveEDIBackup can copy a file into a backup directory under a
 * timestamped name, and then deletes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.IO.Compression;

namespace Repositorio.Util
{
    public abstract class ProcessamentoEDI
    {
        public abstract string moveEDI(string origem, string destino,string cnpj);
        public IList<FileInfo> getPendente(string diretorioprocessamento)
        {
            DirectoryInfo diretorio = null;

            diretorio = new DirectoryInfo(diretorioprocessamento);

            // A missing directory raises an exception whose message carries the directory path.
            if (!Directory.Exists(diretorio.ToString()))
            {
                throw new Exception("Não foi possivel localizar o diretorio : " + diretorio.ToString());

            }

            return diretorio.GetFiles("*.*").ToList<FileInfo>();
        }

        public static void moveEDIBackup(FileInfo fileinfo,string diretorioprocessamento,string diretoriobackup)
        {            
            DirectoryInfo diretorio = new DirectoryInfo(diretorioprocessamento);

            FileInfo[] files2 = diretorio.GetFiles("*.*");

            // The source path is built from the processing directory plus the file's name, not
            // from the FileInfo's own directory.
            String origem = Path.Combine(diretorioprocessamento, fileinfo.Name);
                                    
            if (!String.IsNullOrEmpty(diretoriobackup))
            {
                if (!Directory.Exists(diretoriobackup))
                {
                    Directory.CreateDirectory(diretoriobackup);
                }

                // The backup name is the current local time in yyyyMMddTHHmmss format, then an
                // underscore, then the original name. Because overwrite is true, two backups of
                // the same name within one second replace each other.
                String backup = Path.Combine(diretoriobackup, DateTime.Now.ToString("yyyyMMddTHHmmss_") + fileinfo.Name);
                File.Copy(origem, backup, true);
            }

            // The file is deleted even when no backup directory is given.
            fileinfo.Delete();
        }
    }
 
}
