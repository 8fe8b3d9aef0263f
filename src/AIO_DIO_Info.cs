namespace AIAOConfig
{
    /// <summary>
    /// Channel layout of a module, from registers 8-12 of its configuration block.
    /// IFAIODIO 0: fixed AI/AO/DI/DO channels; 1: DICOUNT channels, each set as DI or DO.
    /// </summary>
    public class AIO_DIO_Info
    {
        public int IFAIODIO;
        public int AICOUNT;
        public int AOCOUNT;
        public int DICOUNT;
        public int DOCOUNT;
    }
}
