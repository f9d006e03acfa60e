using System;

namespace SafetyLock.Db
{
    /// <summary>
    /// One line of the Listagens report, filled by DBFactory.gerarReport.
    /// </summary>
    public class ReportLine
    {
        public String IdRaspi { get; set; }
        public String CodComando { get; set; }
        public String Data { get; set; }
        public String Aceite { get; set; }
        public String Nome { get; set; }
    }
}
