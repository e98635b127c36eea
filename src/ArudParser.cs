/*
 * Recognises an L/S token stream as one of two meters and returns its name. r first runs a trial
 * parse of taweel up to end of input through synpred1_Arud, which raises state.backtracking, marks
 * the input position and rewinds it afterwards. Only if that trial fails does it parse baset. Each
 * foot rule picks its form by looking one to four tokens ahead. Each grammar rule catches its own
 * RecognitionException, so an error is reported and recovered from inside the rule while r still
 * returns a name.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;


// The parser of Arud.g, beside ArudLexer. It reads the code of DefineLongAndShort, which is
// reversed: the poem from its last foot back, and each foot backwards.
//
// r returns [string name] : ( (taweel EOF)=> taweel {name = "taweel";} | baset {name = "baset";} ) EOF ;
// taweel     : ( mafaeelon faoolon mafaeelon faoolon )+ ;  // a hemistich: faoolon mafaeelon faoolon mafaeelon
// baset      : ( faelon mostafelon faelon mostafelon )+ ;  // a hemistich: mostafelon faelon mostafelon faelon
// faoolon    : L L S | S L S ;                // فعولن sll, فعولُ sls
// mafaeelon  : L L L S | L S L S ;            // مفاعيلن slll, مفاعلن slsl
// faelon     : L S L | L S S | L L ;          // فاعلن lsl, فعِلن ssl, فعْلن ll
// mostafelon : L S L L | L S L S | L S S L ;  // مستفعلن llsl, متفعلن slsl, مستعلن lssl
public class ArudParser : Antlr.Runtime.Parser {
    /// <summary>
    /// Indexed by token type, so L (4) and S (5) sit at positions 4 and 5; the first four slots
    /// hold the runtime's reserved types.
    /// </summary>
    public static readonly string[] tokenNames = new string[] 
	{
        "<invalid>", 
		"<EOR>", 
		"<DOWN>", 
		"<UP>", 
		"L", 
		"S"
    };

    /// <summary>
    /// These values must equal ArudLexer's S and L, since the parser compares the lexer's token
    /// types with them.
    /// </summary>
    public const int S = 5;
    public const int L = 4;
    public const int EOF=-1;

    public ArudParser(ITokenStream input)
		: this(input, new RecognizerSharedState()) {
    }
    public ArudParser(ITokenStream input, RecognizerSharedState state)
		: base(input, state) {
    }

    override public string[] TokenNames
    {
		get { return ArudParser.tokenNames; }
    }

    override public string GrammarFileName
    {
		get { return "Arud.g"; }
    }

    // No FOLLOW sets are passed to Match: a mismatched token is thrown, and the rule that
    // catches it reports it and recovers.

    // $ANTLR start "r"
    public string r() //throws RecognitionException [1]
    {
        // Stays null only when r runs inside a trial parse. Otherwise it is set as soon as an
        // alternative returns, even one that reported an error, so a caller must also check
        // NumberOfSyntaxErrors.
        string name = default(string);
        try {
            int alt1 = 2;
            // taweel and baset both start with L, so no fixed lookahead tells them apart, and the
            // trial parses taweel through to EOF. For lllsllslslssls it succeeds and alt1 becomes
            // 1. For lllssllsslsls it fails at the second foot and alt1 keeps its default of 2.
            if ( synpred1_Arud() )
            {
                alt1 = 1;
            }
            switch (alt1) 
            {
                case 1 :
                    {
                    taweel(); 
                    if ( state.backtracking == 0 ) 
                    {
                      name = "taweel";
                    }
                    }
                    break;
                // baset is taken without a trial, so any input that is not a whole taweel ends up
                // here. Empty input, for instance, makes baset throw and report
                // EarlyExitException, and r still returns "baset".
                case 2 :
                    {
                    baset(); 
                    if ( state.backtracking == 0 ) 
                    {
                      name = "baset";
                    }
                    }
                    break;

            }
            // Tokens left over after the chosen meter, such as a stray S after the last group,
            // fail here and are reported by the catch below.
            Match(input, EOF, null); 
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        return name;
    }
    // $ANTLR end "r"

    // $ANTLR start "taweel"
    public void taweel() //throws RecognitionException [1]
    {
        try {
            int cnt2 = 0;
            do 
            {
                // Another group of four feet starts only if the next token is L, since each group
                // opens with mafaeelon, whose forms all begin with L. Any other token, EOF
                // included, ends the loop.
                int alt2 = 2;
                if ( (input.LA(1) == L) )
                {
                    alt2 = 1;
                }
                switch (alt2) 
                {
                    case 1 :
                        {
                        // state.failed is set only while backtracking, when a mismatch marks
                        // failure instead of throwing. These returns then unwind the trial without
                        // matching further.
                        mafaeelon(); if (state.failed) return ;
                        faoolon(); if (state.failed) return ;
                        mafaeelon(); if (state.failed) return ;
                        faoolon(); if (state.failed) return ;
                        }
                        break;

                    default:
                        // Leaving after at least one group is normal. With none, a trial parse
                        // fails quietly, while a real parse throws EarlyExitException into the
                        // catch below.
                        if ( cnt2 >= 1 ) goto loop2;
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        EarlyExitException eee2 =
                            new EarlyExitException(2, input);
                        throw eee2;
                }
                cnt2++;
            } while (true);

            loop2:
                ;
        }
        catch (RecognitionException re) 
        {
            // The error is reported and recovered from here, so taweel returns normally and its
            // caller keeps parsing. Only the parser's error count shows that it failed.
            ReportError(re);
            Recover(input, re);
        }
    }
    // $ANTLR end "taweel"

    // $ANTLR start "baset"
    public void baset() //throws RecognitionException [1]
    {
        try {
            int cnt3 = 0;
            do 
            {
                int alt3 = 2;
                // faelon's forms all begin with L too, so the same one-token test decides whether
                // another baset group follows.
                if ( (input.LA(1) == L) )
                {
                    alt3 = 1;
                }
                switch (alt3) 
                {
                    case 1 :
                        {
                        faelon(); if (state.failed) return ;
                        mostafelon(); if (state.failed) return ;
                        faelon(); if (state.failed) return ;
                        mostafelon(); if (state.failed) return ;
                        }
                        break;

                    default:
                        if ( cnt3 >= 1 ) goto loop3;
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        EarlyExitException eee3 =
                            new EarlyExitException(3, input);
                        throw eee3;
                }
                cnt3++;
            } while (true);

            loop3:
                ;
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
    }
    // $ANTLR end "baset"

    // $ANTLR start "faoolon"
    public void faoolon() //throws RecognitionException [1]
    {
        try {
            int alt4 = 2;
            // One token decides: L starts the L L S form and S starts the S L S form. The
            // remaining two tokens are checked only by Match.
            int LA4_0 = input.LA(1);

            if ( (LA4_0 == L) )
            {
                alt4 = 1;
            }
            else if ( (LA4_0 == S) )
            {
                alt4 = 2;
            }
            else 
            {
                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                NoViableAltException nvae_d4s0 =
                    new NoViableAltException("", 4, 0, input);

                throw nvae_d4s0;
            }
            switch (alt4) 
            {
                case 1 :
                    {
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    }
                    break;
                case 2 :
                    {
                    Match(input, S, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    }
                    break;

            }
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
    }
    // $ANTLR end "faoolon"

    // $ANTLR start "mafaeelon"
    public void mafaeelon() //throws RecognitionException [1]
    {
        try {
            int alt5 = 2;
            // Both forms start with L, so the second token decides: llls has L there and lsls has
            // S. A first token of S, as in sls, falls to the error branch.
            int LA5_1 = input.LA(2);

            if ( (input.LA(1) == L) && (LA5_1 == L) )
            {
                alt5 = 1;
            }
            else if ( (input.LA(1) == L) && (LA5_1 == S) )
            {
                alt5 = 2;
            }
            else 
            {
                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                NoViableAltException nvae_d5s0 =
                    new NoViableAltException("", 5, 0, input);

                throw nvae_d5s0;
            }
            switch (alt5) 
            {
                case 1 :
                    {
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    }
                    break;
                case 2 :
                    {
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    }
                    break;

            }
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
    }
    // $ANTLR end "mafaeelon"

    // $ANTLR start "faelon"
    public void faelon() //throws RecognitionException [1]
    {
        try {
            int alt6 = 3;
            // lsl and lss share their first two tokens, so the third token decides between them,
            // while ll needs only two. An input of ls followed by EOF matches no branch and is an
            // error.
            int LA6_1 = input.LA(2);

            if ( (input.LA(1) == L) && (LA6_1 == S) && (input.LA(3) == L) )
            {
                alt6 = 1;
            }
            else if ( (input.LA(1) == L) && (LA6_1 == S) && (input.LA(3) == S) )
            {
                alt6 = 2;
            }
            else if ( (input.LA(1) == L) && (LA6_1 == L) )
            {
                alt6 = 3;
            }
            else 
            {
                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                NoViableAltException nvae_d6s0 =
                    new NoViableAltException("", 6, 0, input);

                throw nvae_d6s0;
            }
            switch (alt6) 
            {
                case 1 :
                    {
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    }
                    break;
                case 2 :
                    {
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    }
                    break;
                case 3 :
                    {
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    }
                    break;

            }
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
    }
    // $ANTLR end "faelon"

    // $ANTLR start "mostafelon"
    public void mostafelon() //throws RecognitionException [1]
    {
        try {
            int alt7 = 3;
            // All three forms start with L S. A third token of S picks lssl, while L needs a
            // fourth token: lsll gives the first form and lsls the second. For lssl, the final L
            // is checked only by Match.
            int LA7_2 = input.LA(3);

            if ( (input.LA(1) == L) && (input.LA(2) == S) && (LA7_2 == L) && (input.LA(4) == L) )
            {
                alt7 = 1;
            }
            else if ( (input.LA(1) == L) && (input.LA(2) == S) && (LA7_2 == L) && (input.LA(4) == S) )
            {
                alt7 = 2;
            }
            else if ( (input.LA(1) == L) && (input.LA(2) == S) && (LA7_2 == S) )
            {
                alt7 = 3;
            }
            else 
            {
                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                NoViableAltException nvae_d7s0 =
                    new NoViableAltException("", 7, 0, input);

                throw nvae_d7s0;
            }
            switch (alt7) 
            {
                case 1 :
                    {
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    }
                    break;
                case 2 :
                    {
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    }
                    break;
                case 3 :
                    {
                    Match(input, L, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    Match(input, S, null); if (state.failed) return ;
                    Match(input, L, null); if (state.failed) return ;
                    }
                    break;

            }
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
    }
    // $ANTLR end "mostafelon"

    // $ANTLR start "synpred1_Arud"
    public void synpred1_Arud_fragment() {
        // Requiring EOF right after taweel lets the trial succeed only when taweel covers the
        // whole input. A taweel prefix followed by other tokens sends r to baset.
        taweel(); if (state.failed) return ;
        Match(input, EOF, null); if (state.failed) return ;
    }
    // $ANTLR end "synpred1_Arud"

    public bool synpred1_Arud() 
    {
        // Raising backtracking puts the rules in trial mode, so failures set state.failed instead
        // of throwing or reporting.
        state.backtracking++;
        int start = input.Mark();
        try 
        {
            synpred1_Arud_fragment(); // can never throw exception
        }
        catch (RecognitionException re) 
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        // success must be read before failed is cleared. Rewind returns the stream to the marked
        // token, so the chosen alternative parses from the same start. Clearing failed keeps the
        // trial's result from stopping the real parse.
        bool success = !state.failed;
        input.Rewind(start);
        state.backtracking--;
        state.failed = false;
        return success;
    }
}
