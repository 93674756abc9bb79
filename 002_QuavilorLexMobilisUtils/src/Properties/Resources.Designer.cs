namespace Quavilor.LexMobilis.Utils.Properties
{
    /// <summary>
    ///     Classe de recurso fortemente tipada, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///     Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Quavilor.LexMobilis.Utils.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///     Redefine a propriedade CurrentUICulture do thread atual para todas
        ///     as pesquisas de recursos que usam essa classe de recurso fortemente tipada.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a \Windows\System32\PIMESSAGES.exe.
        /// </summary>
        internal static string CAMERA_APPLICATION {
            get {
                return ResourceManager.GetString("CAMERA_APPLICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada com o endereço da lista de tribunais.
        /// </summary>
        internal static string COURTS_URL {
            get {
                return ResourceManager.GetString("COURTS_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a SCH-I770,SCH-I910,pavo,IP-830W,mgs .
        /// </summary>
        internal static string ENABLED_HANDSETS {
            get {
                return ResourceManager.GetString("ENABLED_HANDSETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a \Windows\System32\PIMESSAGES.exe.
        /// </summary>
        internal static string LAWSUITFILES_APPLICATION {
            get {
                return ResourceManager.GetString("LAWSUITFILES_APPLICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a http://www.lexml.gov.br/busca/navegador?rowsPerPage=20&amp;fq=publication_date_day:%5b2005-01-01T00&amp;fq=publication_date_day:%5b2005-01-01T00%3a00%3a00Z%20TO%202005-01-27T00%3a00%3a00Z%5d&amp;fq=publication_date_year:%5b2005%20TO%202009%5d.
        /// </summary>
        internal static string LEXML_URL {
            get {
                return ResourceManager.GetString("LEXML_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a \Windows\System32\PIMESSAGES.exe.
        /// </summary>
        internal static string LEXMOBILIS_APPLICATION {
            get {
                return ResourceManager.GetString("LEXMOBILIS_APPLICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a Assembly[Quavilor.LexMobilis.Clients]/Quavilor.LexMobilis.Clients.:ClientsConsultantList.
        /// </summary>
        internal static string LEXMOBILIS_ARGUMENT_CLIENTS {
            get {
                return ResourceManager.GetString("LEXMOBILIS_ARGUMENT_CLIENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a Assembly[Quavilor.LexMobilis.Suits]/Quavilor.LexMobilis.Suits.:SuitsConsultantList.
        /// </summary>
        internal static string LEXMOBILIS_ARGUMENT_SUITS {
            get {
                return ResourceManager.GetString("LEXMOBILIS_ARGUMENT_SUITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a \Windows\PwMail.exe.
        /// </summary>
        internal static string OUTLOOK_APPLICATION {
            get {
                return ResourceManager.GetString("OUTLOOK_APPLICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a objagenda:Calendar.
        /// </summary>
        internal static string OUTLOOK_ARGUMENT_CALENDAR {
            get {
                return ResourceManager.GetString("OUTLOOK_ARGUMENT_CALENDAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a objagenda:Contact.
        /// </summary>
        internal static string OUTLOOK_ARGUMENT_CONTACT {
            get {
                return ResourceManager.GetString("OUTLOOK_ARGUMENT_CONTACT", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a \Windows\System32\PIMESSAGES.exe.
        /// </summary>
        internal static string RSS_READER_APPLICATION {
            get {
                return ResourceManager.GetString("RSS_READER_APPLICATION", resourceCulture);
            }
        }
    }
}
