/*
 * Merges several PDF documents held in memory into one new PDF file on disk. Each source document
 * is wrapped in an envPDF with an ordering key. Merge sorts the list by that key and uses
 * iTextSharp's PdfCopy to append every page of each document, in that order, to the output file.
 */
using Ionic.Zip;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Repositorio.Util
{
    public class envPDF
    {
        public envPDF(long pOrder, byte[] pConteudoArquivo)
        {
            order = pOrder;
            conteudoarquivo = pConteudoArquivo;
        }

        public long order { get; set; } 
        public byte[] conteudoarquivo { get; set; }
    }
    public class PDF
    {
        public void Merge(string pCaminhoNovoArquivoPDF, List<envPDF> pLstArquivo)
        {
            using (var stream = new FileStream(pCaminhoNovoArquivoPDF, FileMode.Create))
            {
                var doc = new Document();
                var copy = new PdfCopy(doc, stream);
                doc.Open();

                // OrderBy is a stable sort, so entries that share an order value keep their
                // original list order.
                foreach (envPDF arquivo in pLstArquivo.OrderBy(x => x.order))
                {
                    //Abre o arquivo pdf e inserir as paginas na saida no stream

                    var reader = new PdfReader(arquivo.conteudoarquivo);
                    copy.AddDocument(reader);
                    reader.Close();
                    reader.Dispose();
                }

                if (doc != null)
                {
                    doc.Close();
                    doc.Dispose();
                }
            }
        }
    }
}
