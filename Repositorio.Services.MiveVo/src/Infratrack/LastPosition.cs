/*
 * Plain data holders for tracker replies: Last_Position and Last_Message each carry the request, a
 * vehicle id and a list of records (positions or messages). Each field of those records is filled
 * one at a time by whatever reads the reply. Both record types keep their timestamp as a DateTime
 * and expose a string date property that parses on set and formats on get.
 */
using System;
using System.Collections.Generic;

namespace Repositorio.Services.MiveVo.Infratrack
{
    //Responsavel por receber as respostas da requisição da última posição e da última mensagem enviada pelo rastreador
    public class Last_Position
    {
        public string request { get; set; }
        public string id_vehicle { get; set; }
        public List<positions> position { get; set; }
    }

    //Armazenar o conteúdo das string lidas do XML da requisição
    public class positions
    {
        public long id { get; set; }
        public DateTime dataHoraPosicao { get; set; }
        /// <summary>
        /// Setting parses the text with the exact pattern dd/MM/yy HH:mm in the invariant culture,
        /// so "05/03/24 14:30" becomes 5 March 2024 14:30. Seconds, other separators or a null
        /// value throw, and nothing is stored. Getting formats with the current culture instead, so
        /// the returned text need not match the pattern it was read in.
        /// </summary>
        public string date
        {
            get
            {
                return this.dataHoraPosicao.ToString();
            }
            set
            {
                dataHoraPosicao = DateTime.ParseExact(Convert.ToString(value), "dd/MM/yy HH:mm", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        public decimal latitude { get; set; }
        public decimal longitude { get; set; }
        public int speed { get; set; }
        public long distance { get; set; }
        public string address { get; set; }
        public decimal power_voltage { get; set; }
        public int ignition { get; set; }
        public int mode { get; set; }
        public int out1 { get; set; }
        public int out2 { get; set; }
        public int online { get; set; }
    }


    //Variáveis da requisição da última Mensagem
    public class Last_Message
    {
        public string request { get; set; }
        public string id_vehicle { get; set; }
        public List<messages> message { get; set; }
    }

    //Armazenar o conteúdo das string lidas do XML da requisição
    public class messages
    {
        public long id { get; set; }
        public long id_message { get; set; }
        public int cod_message { get; set; }
        public DateTime dataHoraMensagem { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Same parse-on-set and culture-dependent format-on-get rule as positions.date, writing
        /// into dataHoraMensagem.
        /// </summary>
        public string date
        {
            get
            {
                return this.dataHoraMensagem.ToString();
            }
            set
            {
                dataHoraMensagem = DateTime.ParseExact(Convert.ToString(value), "dd/MM/yy HH:mm", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        public decimal latitude { get; set; }
        public decimal longitude { get; set; }
        public int speed { get; set; }
        public long distance { get; set; }
        public string address { get; set; }
        public decimal power_voltage { get; set; }
        public int ignition { get; set; }
        public int mode { get; set; }
        public int out1 { get; set; }
        public int out2 { get; set; }
        public int online { get; set; }
    }
}
