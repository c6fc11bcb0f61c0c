// Stand-in for Yahoo.Yui.Compressor (JavaScriptCompressor, CssCompressor), written from the program's
// callers; NUglify does the parsing and the compressing.
using System;
using NUglify;
using NUglify.Css;
using NUglify.JavaScript;
using NUglify.JavaScript.Syntax;
using NUglify.JavaScript.Visitors;

namespace Yahoo.Yui.Compressor
{
    public class JavaScriptCompressor
    {
        /// <summary>Renames local variables and functions to short names.</summary>
        public bool ObfuscateJavascript { get; set; } = true;

        /// <summary>Keeps the semicolon that ends the last statement before a closing brace.</summary>
        public bool PreserveAllSemicolons { get; set; }

        /// <summary>Rewrites nothing beyond removing whitespace and comments (and renaming, if asked).</summary>
        public bool DisableOptimizations { get; set; }

        /// <summary>Compresses the script; throws when it can't be parsed.</summary>
        public string Compress(string source)
        {
            var settings = new CodeSettings
            {
                LocalRenaming = ObfuscateJavascript ? LocalRenaming.CrunchAll : LocalRenaming.KeepAll,
                TermSemicolons = PreserveAllSemicolons,
            };
            if (DisableOptimizations)
            {
                settings.KillSwitch = ~(long)(TreeModifications.LocalRenaming | TreeModifications.PreserveImportantComments);
                settings.RemoveUnneededCode = false;
            }
            var block = ScriptParser.Parse(source, settings);
            if (PreserveAllSemicolons)
            {
                block.Accept(new SemicolonKeeper());
            }
            return OutputVisitor.Apply(block, settings);
        }

        /// <summary>Ends each braced block with an empty node, so the output writes the last statement's semicolon.</summary>
        private sealed class SemicolonKeeper : TreeVisitor
        {
            public override void Visit(BlockStatement node)
            {
                base.Visit(node);
                bool beforeBrace = node.Parent is SwitchCase switchCase
                    ? switchCase.Parent is AstNodeList cases && cases[cases.Count - 1] == switchCase
                    : node.Count > 1 || node.ForceBraces || node.Parent is FunctionObject || node.Parent is TryStatement;
                if (beforeBrace && node.Parent != null && !node.IsConcise)
                {
                    node.Append(new EndMark(node.Context));
                }
            }
        }

        private sealed class EndMark : CustomNode
        {
            public EndMark(SourceContext context)
                : base(context)
            {
            }

            public override string ToCode() => string.Empty;
        }
    }

    public class CssCompressor
    {
        /// <summary>Removes comments (a /*! comment stays); false keeps them all.</summary>
        public bool RemoveComments { get; set; } = true;

        public string Compress(string source)
        {
            var settings = new CssSettings { CommentMode = RemoveComments ? CssComment.Important : CssComment.All };
            return Uglify.Css(source, settings).Code;
        }
    }

    /// <summary>Parses a script with NUglify (the beautifier uses it too); throws on the first error.</summary>
    internal static class ScriptParser
    {
        public static BlockStatement Parse(string source, CodeSettings settings)
        {
            string error = null;
            var parser = new JSParser();
            parser.CompilerError += (sender, e) =>
            {
                if (e.Error.IsError && e.Error.Severity <= settings.WarningLevel)
                {
                    error = error ?? e.Error.ToString();
                }
            };
            var block = parser.Parse(new DocumentContext(source), settings);
            if (error != null)
            {
                throw new FormatException(error);
            }
            return block;
        }
    }
}
