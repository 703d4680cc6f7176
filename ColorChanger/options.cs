namespace ColorChanger
{
    // What MainForm saves to and loads from save.xml; the initialisers are the defaults of a
    // first start.
    public class options
    {
        public record[] list;
        public bool random = false;
        public int lastwall = 0;
        public bool ontime = true;
        public int changeinterval = 15;

        public class record
        {
            public string filename;
            public int R;
            public int G;
            public int B;
            public int opac;
            public bool transp;
        }
    }
}
