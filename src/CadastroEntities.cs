namespace wpf_EDM
{
    /// <summary>
    /// The ObjectContext of the Cadastro model, opened with the connection string named
    /// CadastroEntities in App.config.
    /// </summary>
    public class CadastroEntities : System.Data.Objects.ObjectContext
    {
        public CadastroEntities() : base("name=CadastroEntities", "CadastroEntities")
        {
        }

        public System.Data.Objects.ObjectSet<wpf_EDM.Clientes> Clientes
        {
            get
            {
                return this.CreateObjectSet<wpf_EDM.Clientes>();
            }
        }
    }
}
