/*
 * Converts .NET objects to XmlDocument instances and back, and prepares objects before
 * serialization by cleaning and checking their properties against SchemaElementInfoAttribute
 * rules. The static Serialize methods use XmlSerializer and Serialize2 uses
 * DataContractSerializer. Both write tab-indented UTF-8 into a memory stream that is then loaded
 * into a new document. Deserialization failures save the offending XML under ERROS\DeSerialize in
 * the application directory before throwing. The instance part, PreSerialize, walks an object
 * graph recursively and collects problems in Mensagens, which each public call clears first.
 */
using AvaCorp.Virtual.OpenAccess;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using Repositorio.Util.Attributes;

namespace Repositorio.Util.Helpers
{
    /// <summary>
    /// Classe para realizar metodos relacionados a serialização do objetos .NET para XML
    /// </summary>
    public class Serializacao : BaseObject
    {
        #region serialização [XMLSerializer]

        public static XmlDocument Serialize(object objetoToXML)
        {
            // The null binds to the params array, so no comments are written and no character
            // cleanup runs.
            return Serialize(objetoToXML, null);
        }

        public static XmlDocument Serialize(object objetoToXML, bool removeSpecialCaracters)
        {
            return Serialize(objetoToXML, removeSpecialCaracters, null);
        }

        public static XmlDocument Serialize(object objetoToXML, params string[] xmlComments)
        {
            return Serialize(objetoToXML, false, xmlComments);
        }

        /// <summary>
        /// Serializes with XmlSerializer, writes each entry of xmlComments as an XML comment after
        /// the root element, and loads the result into a new XmlDocument. Any failure, including
        /// one in the optional cleanup, is rethrown as a plain Exception. Its message names the
        /// object's runtime type and includes the original message and inner exception.
        /// </summary>
        public static XmlDocument Serialize(object objetoToXML, bool removeSpecialCaracters, params string[] xmlComments)
        {
            // objetoToXML must not be null, because its runtime type is read here, outside the try
            // block.
            XmlSerializer serializer = new XmlSerializer(objetoToXML.GetType());
            XmlDocument xmlDocument  = new XmlDocument();

            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // UTF8Encoding(false) writes no byte-order mark, so the stream starts directly
                    // with the XML.
                    XmlTextWriter writer = new XmlTextWriter(stream, new UTF8Encoding(false));
                    writer.Formatting    = Formatting.Indented;
                    writer.IndentChar    = char.Parse("\t");
                    writer.Indentation   = 1;

                    //serializar o objeto
                    serializer.Serialize(writer, objetoToXML);

                    //write comments
                    if (xmlComments != null)
                        for (int i = 0; i < xmlComments.Length; i++)
                        {
                            writer.WriteComment(xmlComments[i]);
                        }

                    // Flushing moves the writer's buffered output into the stream, and rewinding
                    // to 0 lets Load read from the start. Without these steps Load would begin at
                    // the end of the stream or miss buffered output.
                    writer.Flush();
                    stream.Flush();
                    stream.Position = 0;

                    xmlDocument.Load(stream);
                    // The writer is closed only after loading, because closing an XmlTextWriter
                    // also closes the underlying stream.
                    writer.Close();

                    //removendo caracteres especiais do XML
                    if (removeSpecialCaracters)
                    {
                        // Cleanup works on the text form. Diacritics are removed first. Whitespace
                        // right after a '>' that precedes text is then dropped, so '>\n\tABC<'
                        // becomes '>ABC<'; trailing spaces stay, because the greedy group takes
                        // them. Last, every character outside the range from space to U+00FF is
                        // deleted, including tabs and line breaks. The text is then parsed again.
                        string outXml = xmlDocument.OuterXml;
                        outXml        = StringHelper.RemoveDiacritics(outXml);
                        outXml        = Regex.Replace(outXml, @">\s*([^><]+)\s*<", ">$1<");
                        outXml        = Regex.Replace(outXml, @"[^ -ÿ]", "");
                        xmlDocument.LoadXml(outXml);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Ocorreu um erro ao tentar serializar a classe {0}:\r\n{1}\t{2}", objetoToXML.GetType().FullName, ex.Message, ex.InnerException));
            }

            return xmlDocument;
        }

        #endregion

        #region serialização [DataContractSerializer]

        /// <summary>
        /// Follows the same stream-and-load steps as Serialize, but uses DataContractSerializer and
        /// writes no comments and does no cleanup. Errors are rethrown the same way.
        /// </summary>
        public static XmlDocument Serialize2(object objetoToXML)
        {
            /// Obter os tipos utilizados no gerador de XML
            List<Type> knownTypes = new List<Type>();
            // X509Certificate2 is registered as a known type, so the serializer accepts
            // certificate instances found in the object graph beyond the declared member types.
            knownTypes.Add(typeof(X509Certificate2));

            DataContractSerializer serializer = new DataContractSerializer(objetoToXML.GetType(), knownTypes);

            XmlDocument xmlDocument = new XmlDocument();
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    XmlTextWriter writer = new XmlTextWriter(stream, new UTF8Encoding(false));
                    writer.Formatting    = Formatting.Indented;
                    writer.IndentChar    = char.Parse("\t");
                    writer.Indentation   = 1;

                    //serializar o objeto
                    serializer.WriteObject(writer, objetoToXML);

                    writer.Flush();
                    stream.Flush();
                    stream.Position = 0;

                    xmlDocument.Load(stream);
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Ocorreu um erro ao tentar serializar a classe {0}:\r\n{1}\t{2}", objetoToXML.GetType().FullName, ex.Message, ex.InnerException));
            }

            return xmlDocument;
        }

        #endregion

        #region deserialização

        /// <summary>
        /// Checks the text with IsXmlValid first. Invalid text is written to a file named XML plus
        /// the local time to the second, inside ERROS\DeSerialize, and the exception message gives
        /// that full path. Valid text is parsed with ToXmlDocument and passed to the XmlDocument
        /// overload.
        /// </summary>
        public static T DeSerialize<T>(string conteudoXml) where T : class
        {
            if (conteudoXml.IsXmlValid() == false)
            {
                string path2Erros    = Path.Combine(Ambiente.AppDirectory.FullName, "ERROS\\DeSerialize");
                string arquivoNome   = string.Format("XML{0}.xml", DateTime.Now.ToString("yyyyMMddHHmmss"));
                string arquivoNomeFo = Path.Combine(path2Erros, arquivoNome);

                Arquivo.GravarArquivo(path2Erros, arquivoNome, conteudoXml);
                throw new Exception(string.Format("Ocorreu um erro ao tentar deserializar o XML para o tipo {0} pois o contúdo do arquivo não corresponde a um XML válido.\r\nVerifique o arquivo em: {1}", typeof(T).FullName, arquivoNomeFo));
            }

            return Serializacao.DeSerialize<T>(conteudoXml.ToXmlDocument());
        }

        /// <summary>
        /// Deserializes T from the document's root element. Any exception from reading lands in the
        /// catch block. It creates ERROS\DeSerialize if needed, saves the whole document there
        /// under a timestamped name, and rethrows with the path, the original message and the inner
        /// exception.
        /// </summary>
        public static T DeSerialize<T>(XmlDocument objetoXML) where T : class
        {
            try
            {
                XmlNodeReader reader = new XmlNodeReader(objetoXML.DocumentElement);
                XmlSerializer ser    = new XmlSerializer(typeof(T));

                return (T)ser.Deserialize(reader);
            }
            catch (Exception ex)
            {
                string path2Erros    = Path.Combine(Ambiente.AppDirectory.FullName, "ERROS\\DeSerialize");
                string arquivoNomeFo = Path.Combine(path2Erros, string.Format("XML{0}.xml", DateTime.Now.ToString("yyyyMMddHHmmss")));

                if (!Directory.Exists(path2Erros)) Directory.CreateDirectory(path2Erros);
                objetoXML.Save(arquivoNomeFo);

                throw new Exception(string.Format("Ocorreu um erro ao tentar deserializar o XML para o tipo {0}.\r\nVerifique o arquivo em: {1}\r\n\r\n{2}\t{3}", typeof(T).FullName, arquivoNomeFo, ex.Message, ex.InnerException));
            }
        }

        #endregion

        #region Pre-Serializar

        /// <summary>
        /// Every walk on an instance writes to this one list, and the list keeps its entries until
        /// the next public PreSerialize or LimparMensagens call. Concurrent calls on the same
        /// instance would therefore mix their results.
        /// </summary>
        private List<string> mensagens = new List<string>();

        /// <summary>
        /// Todos os erros encontrados durante as execuções que precisam ser validadas manualmente
        /// </summary>
        public List<string> Mensagens
        {
            get { return mensagens; }
        }

        public void LimparMensagens()
        {
            Mensagens.Clear();
        }

        /// <summary>
        /// Método que realiza a edição de propriedades complexas do objeto levando em consideração o 
        /// atributo <see cref="SchemaElementInfoAttribute"/> assinado nos campos para ser realizado modificações especificas 
        /// nos campos.
        /// Passos realizados no Pré: validação de informações obrigatórias em campos, validação de tamanhos e casas decimais, 
        /// remoção de caracteres especiais, remoção de quebras de linhas, remoção de espaços desnecessários
        /// </summary>
        /// <param name="typeToProcess">Objeto que terá as propriedades verificadas</param>
        /// <param name="options">Formas de tratamento das informações no objeto de referência</param>
        public void PreSerialize(object typeToProcess, PreSerializeOptions options)
        {
            // Clearing here makes Mensagens describe only this call. The private overload never
            // clears, so the recursion keeps adding to one list.
            LimparMensagens();

            // Each flag of options becomes one boolean, and flags combine. For example, Validar |
            // TruncarTextosParaCaber validates and cuts strings that are too long instead of
            // reporting them.
            PreSerialize(typeToProcess,
                 validar: options.HasFlag(PreSerializeOptions.Validar),
                 removerCaracteresEspeciais: options.HasFlag(PreSerializeOptions.RemoverCaracteresEspeciais),
                 removerQuebrasLinha: options.HasFlag(PreSerializeOptions.RemoverQuebrasLinha),
                 removerEspacosDesnecessarios: options.HasFlag(PreSerializeOptions.RemoverEspacosDesnessarios),
                 ignorarElementoFilhos: options.HasFlag(PreSerializeOptions.IgnorarElementosFilhos),
                 truncarTextoParaCaber: options.HasFlag(PreSerializeOptions.TruncarTextosParaCaber));
        }

        /// <summary>
        /// Sorts each property of one object by kind. Unattributed properties are descended into
        /// only when complex. Lists are processed item by item and then checked for occurrence
        /// counts. Attributed complex properties are checked for presence and then descended into.
        /// The remaining attributed properties are cleaned and validated as leaf values.
        /// nomeElementoPai carries the enclosing property's name into messages and defaults to the
        /// object's type name at the top.
        /// </summary>
        private void PreSerialize(object typeToProcess, bool validar, bool removerCaracteresEspeciais, bool removerQuebrasLinha, bool removerEspacosDesnecessarios, bool ignorarElementoFilhos, bool truncarTextoParaCaber, string nomeElementoPai = null)
        {
            // A null child ends the recursion. XmlDocument and XmlElement values return at once,
            // so their raw XML content is not inspected.
            if (typeToProcess == null)
                return;

            if (typeToProcess is XmlDocument || typeToProcess is XmlElement)
                return;

            //Obter propriedades da classe
            LateBindingHelper helper = new LateBindingHelper(typeToProcess);

            if (string.IsNullOrEmpty(nomeElementoPai))
                nomeElementoPai = typeToProcess.GetType().Name;


            //Realizar processamento recursivo da classe se houver sub-classes (propriedades)
            foreach (PropertyRelevantInfo prop in helper.GetProperties())
            {
                XmlElementAttribute xmlPropriedade = prop.GetAttribute<XmlElementAttribute>();

                //Se o namespace for o da Assinatura Digital, ignorar
                if (xmlPropriedade != null && xmlPropriedade.Namespace == "http://www.w3.org/2000/09/xmldsig#")
                    continue;

                SchemaElementInfoAttribute xmlElement = prop.GetAttribute<SchemaElementInfoAttribute>();

                #region sub-propriedades
                // Unattributed non-list properties get no checks of their own. Complex ones are
                // walked with their own name as parent, and simple ones are skipped.
                if (xmlElement == null && prop.IsList == false)
                {
                    //Verificar se a propriedade é complexa, sendo assim, realizar novamento esta checagem
                    if (prop.IsComplexType == true)
                    {
                        PreSerialize(prop.Value, validar, removerCaracteresEspeciais, removerQuebrasLinha, removerEspacosDesnecessarios, ignorarElementoFilhos, truncarTextoParaCaber, prop.Name);
                    }

                    continue;

                }
                else if (prop.IsList == true)
                {
                    // IgnorarElementosFilhos skips lists entirely, including their occurrence
                    // checks.
                    if (ignorarElementoFilhos)
                        continue;

                    //Se a proprieadde for uma lista, percorrer todos os itens desta lista realizando o processamento individual
                    int totalOccurs = 0;
                    // The value is cast to IList. A null list counts as zero occurrences.
                    System.Collections.IList objList = (System.Collections.IList)prop.Value;
                    if (objList != null)
                    {
                        foreach (object obj in objList)
                        {
                            PreSerialize(obj, validar, removerCaracteresEspeciais, removerQuebrasLinha, removerEspacosDesnecessarios, ignorarElementoFilhos, truncarTextoParaCaber, prop.Name);
                            totalOccurs++;
                        }
                    }

                    if (xmlElement != null)
                    {
                        if (validar)
                        {
                            if (prop.IsEnum == false)
                            {
                                // A required list with zero items is reported once and skips the
                                // min and max checks. With items present, MinOccurs and MaxOccurs
                                // are checked only when greater than zero. For example, MaxOccurs
                                // 5 with 6 items adds only the maximum message.
                                if (xmlElement.Required == true && totalOccurs == 0)
                                {
                                    mensagens.Add(string.Format("O preenchimento do grupo \"{0}\" ({1}) é obrigatório.", prop.Name, xmlElement.Description ?? prop.Name));
                                    continue;
                                }
                                else if (totalOccurs > 0)
                                {
                                    if (xmlElement.MinOccurs > 0 && totalOccurs < xmlElement.MinOccurs)
                                    {
                                        mensagens.Add(string.Format("O grupo \"{0}\" ({1}) não alcançou a quantidade mínima de {2} ocorrência(s).", prop.Name, xmlElement.Description ?? prop.Name, xmlElement.MinOccurs));
                                    }

                                    if (xmlElement.MaxOccurs > 0 && totalOccurs > xmlElement.MaxOccurs)
                                    {
                                        mensagens.Add(string.Format("O grupo \"{0}\" ({1}) excedeu o limite maximo de {2} ocorrência(s).", prop.Name, xmlElement.Description ?? prop.Name, xmlElement.MaxOccurs));
                                    }
                                }
                            }
                        }
                    }
                    continue;

                }
                else if (prop.IsComplexType == true)
                {
                    // This branch is reached only with xmlElement not null. A required complex
                    // property left null is reported and not walked. A null optional one is still
                    // passed down, and the recursive call returns at once.
                    if (validar && xmlElement.Required == true && prop.Value == null)
                    {
                        mensagens.Add(string.Format("O preenchimento do grupo \"{0}\" ({1}) é obrigatório.", prop.Name, xmlElement.Description ?? prop.Name));
                        continue;
                    }

                    if (ignorarElementoFilhos)
                        continue;

                    PreSerialize(prop.Value, validar, removerCaracteresEspeciais, removerQuebrasLinha, removerEspacosDesnecessarios, ignorarElementoFilhos, truncarTextoParaCaber, prop.Name);
                    continue;
                }
                #endregion

                #region validações/alterações
                // From here on the property is an attributed leaf value. elementoTipo only changes
                // the wording of the messages.
                string elementoTipo = xmlElement.IsAttribute == true ? "do atributo" : "da tag";

                // valOriginal keeps the value from before cleanup, so the final comparison can
                // tell whether the object needs updating.
                object valOriginal = prop.Value;
                if (prop.Value != null && prop.ValueType == typeof(string))
                {
                    // remover acentos/cedilha/caracteres especiais
                    if (removerCaracteresEspeciais == true)
                    {
                        // Cleanup runs only on non-null strings, in this order: diacritics, then
                        // the range filter [^ -ÿ], which deletes tabs, line breaks and characters
                        // above U+00FF such as the euro sign, then CR and LF, then whitespace
                        // runs.
                        prop.Value = StringHelper.RemoveDiacritics(prop.Value as string);

                        //Remover qualquer character special que esteja no texto
                        prop.Value = Regex.Replace(prop.Value as string, @"[^ -ÿ]", "");
                    }
                    // remover quebra de linhas
                    if (removerQuebrasLinha == true)
                    {
                        prop.Value = (prop.Value as string).Replace("\r", "");
                        prop.Value = (prop.Value as string).Replace("\n", "");
                    }
                    // removendo espaços excessivos
                    if (removerEspacosDesnecessarios == true)
                    {
                        // Runs of two or more whitespace characters are deleted outright rather
                        // than shortened, so 'a  b' becomes 'ab' while a single space stays. A
                        // value left empty is set to null both on prop and on the object.
                        prop.Value = Regex.Replace(prop.Value as string, @"\s{2,}", "").Trim();
                        if ((Convert.ToString(prop.Value) == string.Empty))
                        {
                            prop.Value = null;

                            helper.SetPropertyValue(prop.Name, null);
                        }
                    }
                }//fim-else: if (prop.Value != null && prop.ValueType == typeof(string))
                
                if (validar == true)
                {
                    // A missing required value is reported, but the remaining checks still run. A
                    // missing optional value skips them and also skips the write-back below.
                    if (xmlElement.Required == true && !prop.IsEvaluated(false))
                    {
                        mensagens.Add(string.Format("O preenchimento {0} \"{1}\" ({2}) do grupo \"{3}\" é obrigatório.", elementoTipo, prop.Name, xmlElement.Description ?? prop.Name, nomeElementoPai));
                    }
                    else if (xmlElement.Required == false && prop.IsEvaluated(false) == false)
                        continue;

                    // Each rule applies only when set: numeric limits above zero, or a non-empty
                    // Pattern or Enumerators. Every failed rule adds its own message, so one value
                    // can produce several.
                    if (xmlElement.FixedLength > 0 && prop.ValidateFixedLength(xmlElement.FixedLength) == false)
                    {
                        mensagens.Add(string.Format("O preenchimento {0} \"{1}\" ({2}) do grupo \"{3}\" está incorreto ({4}). Preencha com {5} caracteres.", elementoTipo, prop.Name, xmlElement.Description ?? prop.Name, nomeElementoPai, prop.Value, xmlElement.FixedLength));
                    }

                    if (xmlElement.MinLength > 0 && prop.ValidadeMinLength(xmlElement.MinLength) == false)
                    {
                        mensagens.Add(string.Format("O preenchimento {0} \"{1}\" ({2}) do grupo \"{3}\" está incorreto ({4}). O valor {0} precisa ter o mínimo {5} caractere(s).", elementoTipo, prop.Name, xmlElement.Description ?? prop.Name, nomeElementoPai, prop.Value, xmlElement.MinLength));
                    }

                    if (xmlElement.MaxLength > 0 && prop.ValidadeMaxLength(xmlElement.MaxLength) == false)
                    {
                        // With truncation on, a string that is too long is cut to MaxLength and no
                        // message is added; MaxLength 3 turns 'ABCDE' into 'ABC'. The later checks
                        // then see the cut value.
                        if (truncarTextoParaCaber)
                        {
                            prop.Value = (prop.Value as string).Substring(0, xmlElement.MaxLength);
                        }
                        else
                        {
                            mensagens.Add(string.Format("O preenchimento {0} \"{1}\" ({2}) do grupo \"{3}\" está incorreto ({4}). O valor {0} não pode ultrapassar o tamanho de {5} caractere(s).", elementoTipo, prop.Name, xmlElement.Description ?? prop.Name, nomeElementoPai, prop.Value, xmlElement.MaxLength));
                        }
                    }

                    if (xmlElement.TotalDigits > 0 && prop.ValidaTotalDigits(xmlElement.TotalDigits) == false)
                    {
                        mensagens.Add(string.Format("O preenchimento {0} \"{1}\" ({2}) do grupo \"{3}\" está incorreto ({4}). O valor {0} deve ser preenchido com {5} digito(s).", elementoTipo, prop.Name, xmlElement.Description ?? prop.Name, nomeElementoPai, prop.Value, xmlElement.TotalDigits));
                    }

                    if (string.IsNullOrEmpty(xmlElement.Pattern) == false && prop.ValidatePattern(xmlElement.Pattern) == false)
                    {
                        mensagens.Add(string.Format("O preenchimento {0} \"{1}\" ({2}) do grupo \"{3}\" está incorreto ({4}). Utilize o seguinte padrão de preenchimento: {5}.", elementoTipo, prop.Name, xmlElement.Description ?? prop.Name, nomeElementoPai, prop.Value, xmlElement.Pattern));
                    }

                    // Enumerators is split on commas without trimming, so 'A, B' yields 'A' and '
                    // B'.
                    if (string.IsNullOrEmpty(xmlElement.Enumerators) == false && prop.ValidadeEnumerator(xmlElement.Enumerators.Split(',')) == false)
                    {
                        mensagens.Add(string.Format("O preenchimento {0} \"{1}\" ({2}) do grupo \"{3}\" está incorreto ({4}). Apenas os seguintes valores podem ser informados: {5}.", elementoTipo, prop.Name, xmlElement.Description ?? prop.Name, nomeElementoPai, prop.Value, xmlElement.Enumerators));
                    }

                    // The object is updated only when cleanup or truncation changed the value.
                    // This write sits inside the validar block.
                    if (Equals(valOriginal, prop.Value) == false)
                        helper.SetPropertyValue(prop.Name, prop.Value);
                }//fim-if (validar == true)
                
                #endregion
            }
        }
        #endregion
    }
}
