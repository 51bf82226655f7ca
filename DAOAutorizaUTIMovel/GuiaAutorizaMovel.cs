/*
 * Holds a flat set of integer, string and DateTime values as public read-write auto-properties,
 * with no validation or logic of its own.
 */
using System;

namespace DAOAutorizaUTIMovel
{
    public class GuiaAutorizaMovel
    {
        /// <summary>
        /// Int properties start at 0 when never assigned, so an unset value looks the same as an
        /// explicit zero.
        /// </summary>
        public int seqAtendimentoGuia { get; set; }
        public int seqInternacaoGuia { get; set; }
        public int atendimentoKanban { get; set; }
        public int nroFAA { get; set; }
        public int Internacao { get; set; }
        public int nroProntuario { get; set; }
        /// <summary>
        /// String properties start as null when never assigned, so readers must expect null as well
        /// as empty text.
        /// </summary>
        public string nomPaciente { get; set; }
        public string nroPrestadora { get; set; }
        public string nomPrestadora { get; set; }
        public int nroIdade { get; set; }
        public int seqMunicipio { get; set; }
        public string nomMunicipio { get; set; }
        public int seqAgenda { get; set; }
        public int nroAgenda { get; set; }
        public string nomAgenda { get; set; }
        /// <summary>
        /// DateTime is a non-nullable struct, so an unassigned date holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime datAtendimento { get; set; }
        public DateTime datPedidoUTI { get; set; }
        public string Anamnese { get; set; }
        public string examesFisicos { get; set; }
        public string examesComplementares { get; set; }
        public string conduta { get; set; }
        public string MotivoEncaminhamento { get; set; }
        public string desCid { get; set; }
        public int seqPessoa { get; set; }
        public int seqProfissional { get; set; }
        public int nroCRM { get; set; }
        public string nomMedico { get; set; }
        public string desFinalizacao { get; set; }
        public string desDiagnostico { get; set; }
        public string desObservacao { get; set; }

    }
}
