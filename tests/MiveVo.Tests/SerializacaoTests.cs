/*
 * Checks that Serializacao reads a positions response from XML into typed objects, and that its
 * Serialize output reads back to the same values. The three classes mirror the XML tree:
 * retPosicoes holds the error fields and one Posicoes element, which holds the repeated Posicao
 * elements as a list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Repositorio.Util;
using Xunit;

namespace MiveVo.Tests
{
    // Mesmo formato da resposta de posicoes do Raster (003 Raster.cs, ResponsePosicaoHistoricosNovo)
    [XmlRoot("retPosicoes")]
    public class RetPosicoes
    {
        public int CodErro { get; set; }
        public string MsgErro { get; set; }
        /// <summary>
        /// XmlElement maps the lowercase property to the capitalised element name, since the
        /// serializer otherwise uses the property name as the element name.
        /// </summary>
        [XmlElement("Posicoes")]
        public Posicoes posicoes { get; set; }
    }

    public class Posicoes
    {
        /// <summary>
        /// On a list, XmlElement makes each Posicao a direct child of Posicoes with no extra
        /// wrapping array element, as in the input.
        /// </summary>
        [XmlElement("Posicao")]
        public List<Posicao> posicao { get; set; }
    }

    public class Posicao
    {
        public long CodPosicao { get; set; }
        public string CodTerminal { get; set; }
        public DateTime DataHoraPos { get; set; }
        public decimal Latitude { get; set; }
    }

    public class SerializacaoTests
    {
        [Fact]
        public void DeSerializeLeRespostaDePosicoesEVoltaPeloSerialize()
        {
            // The empty MsgErro element and the two ordered Posicao entries cover an empty string,
            // list order, and DateTime and decimal parsing.
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><retPosicoes><CodErro>0</CodErro><MsgErro/><Posicoes>"
                       + "<Posicao><CodPosicao>9001</CodPosicao><CodTerminal>T1</CodTerminal><DataHoraPos>2024-03-05T14:07:09</DataHoraPos><Latitude>-23.5505</Latitude></Posicao>"
                       + "<Posicao><CodPosicao>9002</CodPosicao><CodTerminal>T2</CodTerminal><DataHoraPos>2024-03-05T14:08:00</DataHoraPos><Latitude>-22.9</Latitude></Posicao>"
                       + "</Posicoes></retPosicoes>";

            var resp = Serializacao.DeSerialize<RetPosicoes>(xml);

            Assert.Equal(0, resp.CodErro);
            Assert.Equal(2, resp.posicoes.posicao.Count);
            Assert.Equal(9002, resp.posicoes.posicao[1].CodPosicao);
            Assert.Equal("T1", resp.posicoes.posicao[0].CodTerminal);
            Assert.Equal(new DateTime(2024, 3, 5, 14, 7, 9), resp.posicoes.posicao[0].DataHoraPos);
            Assert.Equal(-23.5505m, resp.posicoes.posicao[0].Latitude);

            // Round trip: serializing the parsed object and reading it again must keep the second
            // entry's values, so Serialize has to write the same root and element names that
            // DeSerialize accepts.
            var volta = Serializacao.DeSerialize<RetPosicoes>(Serializacao.Serialize(resp));
            Assert.Equal(-22.9m, volta.posicoes.posicao[1].Latitude);
            Assert.Equal("T2", volta.posicoes.posicao[1].CodTerminal);
        }
    }
}
