using System;
using System.IO;

namespace FreeFLACToMP3Converter4dots
{
    public static class lclsShared
    {
        public static readonly string mstrProgramName = "FLAC to MP3 Converter";
        public static readonly string mstrProgramTitle = mstrProgramName;
        // The program's data folder: the grid layout and conf\MaskLists.dat are kept here.
        public static readonly string mstrPathSource = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FlacToMp3Converter");
    }
}
