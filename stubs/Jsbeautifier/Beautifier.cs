// Stand-in for Jsbeautifier (the JavaScript beautifier), written from the program's callers; NUglify's
// multi-line output does the layout, indented as the options say.
using System;
using System.Linq;
using NUglify;
using NUglify.JavaScript;
using NUglify.JavaScript.Syntax;
using NUglify.JavaScript.Visitors;
using Yahoo.Yui.Compressor;

namespace Jsbeautifier
{
    public enum BraceStyle
    {
        Expand,
        Collapse,
        EndExpand
    }

    /// <summary>Only IndentSize, IndentChar and BraceStyle (Expand or not) change NUglify's layout.</summary>
    public class BeautifierOptions
    {
        public uint IndentSize { get; set; } = 4;
        public char IndentChar { get; set; } = ' ';
        public bool PreserveNewlines { get; set; } = true;
        public bool JslintHappy { get; set; }
        public bool KeepArrayIndentation { get; set; }
        public BraceStyle BraceStyle { get; set; } = BraceStyle.Collapse;
        public bool BreakChainedMethods { get; set; }
    }

    public class BeautifierFlags
    {
        /// <summary>Indent levels put before every output line.</summary>
        public int IndentationLevel { get; set; }
    }

    public class Beautifier
    {
        public BeautifierOptions Opts { get; set; } = new BeautifierOptions();
        public BeautifierFlags Flags { get; set; } = new BeautifierFlags();

        /// <summary>Lays the script out one statement a line; null opts means Opts. Throws when it can't be parsed.</summary>
        public string Beautify(string text, BeautifierOptions opts)
        {
            opts = opts ?? Opts;
            string indent = new string(opts.IndentChar, (int)opts.IndentSize);
            var settings = new CodeSettings
            {
                OutputMode = OutputMode.MultipleLines,
                MinifyCode = false,
                LocalRenaming = LocalRenaming.KeepAll,
                Indent = indent,
                BlocksStartOnSameLine = opts.BraceStyle == BraceStyle.Expand ? BlockStart.NewLine : BlockStart.SameLine,
                TermSemicolons = true,
            };
            var block = ScriptParser.Parse(text, settings);
            block.Accept(new ObjectIndentFix());
            string prefix = string.Concat(Enumerable.Repeat(indent, Math.Max(Flags.IndentationLevel, 0)));
            return prefix + OutputVisitor.Apply(block, settings).Replace("\n", "\n" + prefix);
        }

        /// <summary>
        /// NUglify 1.24 indents an object literal unless its parent is a var declaration, but unindents
        /// whenever it has properties; re-parenting each literal keeps the two in step.
        /// </summary>
        private sealed class ObjectIndentFix : TreeVisitor
        {
            public override void Visit(ObjectLiteral node)
            {
                base.Visit(node);
                bool empty = (node.Properties?.Count ?? 0) == 0;
                if (empty != node.Parent is VariableDeclaration)
                {
                    node.Parent = empty ? new VariableDeclaration(node.Context) : node.Parent.Parent;
                }
            }
        }
    }
}
