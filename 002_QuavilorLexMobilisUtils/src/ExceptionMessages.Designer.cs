namespace Quavilor.LexMobilis.Utils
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
    internal class ExceptionMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ExceptionMessages() {
        }
        
        /// <summary>
        ///     Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Quavilor.LexMobilis.Utils.Properties.ExceptionMessages", typeof(ExceptionMessages).Assembly);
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
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a A aplicação não foi encontrada em: {0}.
        /// </summary>
        internal static string APPLICATION_NOT_FOUND {
            get {
                return ResourceManager.GetString("APPLICATION_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a The appointment cannot be loaded..
        /// </summary>
        internal static string CALENDAR_NOT_FOUND {
            get {
                return ResourceManager.GetString("CALENDAR_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a The contact is not founded in the agenda..
        /// </summary>
        internal static string CONTACT_NOT_FOUND {
            get {
                return ResourceManager.GetString("CONTACT_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///     Pesquisa uma cadeia de caracteres localizada semelhante a HARDWARE NON ALLOWED.
        /// </summary>
        internal static string INVALID_HANDSET {
            get {
                return ResourceManager.GetString("INVALID_HANDSET", resourceCulture);
            }
        }
    }
}
