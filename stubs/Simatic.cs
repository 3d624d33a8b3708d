// Stand-in for the engineering system's object model (SimaticLib). It reads projects from plain
// text folders: the root is named by SIMATIC_PROJECTS, else the projects folder beside this
// assembly. A project folder holds station.txt (its hardware) and one folder per S7 program; a
// program folder holds Blocks (DB sources), Sources and online (the PLC's memory).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using S7HCOM_XLib;

namespace SimaticLib
{
    public class Simatic
    {
        public S7Projects Projects
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("SIMATIC_PROJECTS");
                if (string.IsNullOrEmpty(root))
                    root = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Simatic).Assembly.CodeBase).LocalPath), "projects");
                return new S7Projects(root);
            }
        }
    }

    public class S7Projects : IEnumerable
    {
        readonly List<S7Project> list = new List<S7Project>();

        internal S7Projects(string root)
        {
            if (!Directory.Exists(root))
                return;
            string[] dirs = Directory.GetDirectories(root);
            Array.Sort(dirs, StringComparer.Ordinal);
            foreach (string dir in dirs)
                if (File.Exists(Path.Combine(dir, "station.txt")))
                    list.Add(new S7Project(dir));
        }

        // index from 1
        public S7Project this[object index]
        {
            // Only numbers work as index here, because Convert.ToInt32 throws on a project name,
            // while the engineering system's collection also takes the project name as index.
            get { return list[Convert.ToInt32(index) - 1]; }
        }

        public int Count
        {
            get { return list.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class S7Project
    {
        public string Name { get; private set; }
        public string LogPath { get; private set; }
        public List<S7Program> Programs { get; private set; }
        // the modules of its station, from station.txt: name;rack;slot;ip;laddr;order;kind;device id
        public List<IS7Module> Modules { get; private set; }

        internal S7Project(string dir)
        {
            Name = Path.GetFileName(dir);
            LogPath = dir;
            Modules = new List<IS7Module>();
            foreach (string line in File.ReadAllLines(Path.Combine(dir, "station.txt")))
            {
                if (line.Trim() == "" || line.StartsWith("#"))
                    continue;
                string[] f = line.Split(';');
                if (f[0] == "STATION")
                    continue;
                Modules.Add(new S7Module { Name = f[0], Rack = int.Parse(f[1]), Slot = int.Parse(f[2]), IPAddress = f[3], LogAddress = f[4], OrderNumber = f[5], Kind = f[6], LocalDeviceId = f[7] });
            }
            Programs = new List<S7Program>();
            string[] dirs = Directory.GetDirectories(dir);
            Array.Sort(dirs, StringComparer.Ordinal);
            foreach (string sub in dirs)
                Programs.Add(new S7Program(this, sub));
        }
    }

    public class S7Program
    {
        public string Name { get; private set; }
        public S7Project Parent { get; private set; }
        public S7Container Blocks { get; private set; }
        public S7Container Sources { get; private set; }
        // the PLC's memory
        public S7Container Online { get; private set; }
        // the CPU that runs the program
        public IS7Module Module
        {
            // Every program of the project gets the first CPU listed in station.txt, while in the
            // engineering system a program belongs to the CPU it sits under.
            get { return Parent.Modules.Find(m => m.Kind == "CPU"); }
        }

        internal S7Program(S7Project parent, string dir)
        {
            Name = Path.GetFileName(dir);
            Parent = parent;
            Blocks = new S7Container(this, Path.Combine(dir, "Blocks"));
            Sources = new S7Container(this, Path.Combine(dir, "Sources"));
            Online = new S7Container(this, Path.Combine(dir, "online"));
        }
    }

    public class S7Container
    {
        readonly string dir;
        public string Name { get; private set; }
        public S7Program Parent { get; private set; }

        internal S7Container(S7Program parent, string dir)
        {
            this.dir = dir;
            Name = Path.GetFileName(dir);
            Parent = parent;
        }

        // the blocks of the folder, in the order of their numbers
        public List<S7Block> Items
        {
            get
            {
                List<S7Block> blocks = new List<S7Block>();
                if (Directory.Exists(dir))
                    foreach (string file in Directory.GetFiles(dir, "*.awl"))
                        blocks.Add(new S7Block(this, file));
                blocks.Sort((a, b) => a.Number.CompareTo(b.Number));
                return blocks;
            }
        }

        // the block of this name (as "DB100"), or null
        public S7Block Block(string name)
        {
            string file = Path.Combine(dir, name.ToUpper() + ".awl");
            return File.Exists(file) ? new S7Block(this, file) : null;
        }

        // copies a source file into this folder
        public S7Source Import(string file)
        {
            Directory.CreateDirectory(dir);
            string target = Path.Combine(dir, Path.GetFileName(file));
            File.Copy(file, target, true);
            return new S7Source(Parent, target);
        }

        internal void Store(string name, string text)
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name + ".awl"), text);
        }
    }

    public class S7Block
    {
        readonly S7Container container;
        public string Name { get; private set; }
        public int Number { get; private set; }
        public string Source { get; private set; }
        // FAMILY of the block header, "" without one
        public string Family { get; private set; }
        // data length in bytes, from the declaration
        public int Size { get; private set; }

        internal S7Block(S7Container container, string file)
        {
            this.container = container;
            Name = Path.GetFileNameWithoutExtension(file).ToUpper();
            Number = int.Parse(Name.Substring(2));
            Source = File.ReadAllText(file);
            Family = Db.Header(Source, "FAMILY");
            List<string> errors = new List<string>();
            Size = Db.Size(Source, errors);
        }

        // copies the block to the PLC
        public void Download()
        {
            // Only writes the source text into the program's online folder, with no connection to
            // a PLC and no check on the CPU side, unlike a download by the engineering system.
            container.Parent.Online.Store(Name, Source);
        }
    }

    public class S7Source
    {
        readonly S7Program program;
        readonly string file;
        public string Name { get; private set; }

        internal S7Source(S7Program program, string file)
        {
            this.program = program;
            this.file = file;
            Name = Path.GetFileNameWithoutExtension(file);
        }

        // checks the source, stores its block in the program's block folder and reports
        public string Compile()
        {
            string text = File.ReadAllText(file);
            List<string> errors = new List<string>();
            int number = Db.Number(text, errors);
            int size = Db.Size(text, errors);
            if (errors.Count == 0)
                program.Blocks.Store("DB" + number, text);
            // The warning count is fixed at 0 in this stub, while the engineering system's
            // compiler can report warnings.
            string report = "Compiling " + Name + ": " + errors.Count + " error(s), 0 warning(s)" + Environment.NewLine;
            foreach (string error in errors)
                report += "Error: " + error + Environment.NewLine;
            if (errors.Count == 0)
                report += "DB" + number + " stored, " + size + " bytes" + Environment.NewLine;
            return report;
        }
    }
}
