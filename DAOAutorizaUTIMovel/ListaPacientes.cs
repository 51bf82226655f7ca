/*
 * Plain record of one integer and two strings, each publicly settable.
 */
namespace DAOAutorizaUTIMovel
{
    public class ListaPacientes
    {
        public int NroProntuario { get; set; }
        public string NomPessoa { get; set; }
        public string Tipo { get; set; }

    }
}
