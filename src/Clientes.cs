namespace wpf_EDM
{
    /// <summary>
    /// A customer of the Cadastro database; EF4 maps it by name to the Clientes entity type of
    /// Cadastro.csdl, so its properties are those of the model.
    /// </summary>
    public class Clientes
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }
        public string Cep { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public System.Nullable<System.DateTime> Nascimento { get; set; }
        public System.Nullable<decimal> Renda { get; set; }
    }
}
