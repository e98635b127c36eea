/*
 * Turns a string of 's' and 'l' characters into S and L tokens, one per character, for ArudParser.
 * mTokens looks at the next character and calls mS or mL. Each of those matches that character and
 * records the token type and default channel in the shared recognizer state. InitializeCyclicDFAs
 * is empty, so the constructors set up no DFA tables.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;


public class ArudLexer : Antlr.Runtime.Lexer {
    /// <summary>
    /// These token types must equal ArudParser's S and L, since the parser compares the types of
    /// incoming tokens with its own constants.
    /// </summary>
    public const int S = 5;
    public const int L = 4;
    public const int EOF=-1;

    public ArudLexer() 
    {
		InitializeCyclicDFAs();
    }
    public ArudLexer(ICharStream input)
		: this(input, null) {
    }
    public ArudLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state) {
		InitializeCyclicDFAs(); 

    }
    
    override public string GrammarFileName
    {
    	get { return "C:\\Documents and Settings\\jdoe\\My Documents\\ArabicRhythmsDefiner\\ArabicRhythmsDefiner\\Arud.g";} 
    }

    // $ANTLR start "S"
    public void mS() { //throws RecognitionException [2]
    		try {
    			int _type = S;
    			int _channel = DefaultTokenChannel;
    			{
    			Match('s'); 

    			}

    			state.type = _type;
    			state.channel = _channel;
        	}
        	finally 
    	{
    	}
    }
    // $ANTLR end "S"

    // $ANTLR start "L"
    public void mL() { //throws RecognitionException [2]
    		try {
    			int _type = L;
    			int _channel = DefaultTokenChannel;
    			{
    			Match('l'); 

    			}

    			state.type = _type;
    			state.channel = _channel;
        	}
        	finally 
    	{
    	}
    }
    // $ANTLR end "L"

    override public void mTokens() {
        // One character of lookahead decides: 's' runs mS and 'l' runs mL. Any other character,
        // such as a space or newline, throws NoViableAltException before anything is consumed.
        int alt1 = 2;
        int LA1_0 = input.LA(1);

        if ( (LA1_0 == 's') )
        {
            alt1 = 1;
        }
        else if ( (LA1_0 == 'l') )
        {
            alt1 = 2;
        }
        else 
        {
            NoViableAltException nvae_d1s0 =
                new NoViableAltException("", 1, 0, input);

            throw nvae_d1s0;
        }
        switch (alt1) 
        {
            case 1 :
                {
                mS(); 

                }
                break;
            case 2 :
                {
                mL(); 

                }
                break;

        }
    }

#region DFA

    private void InitializeCyclicDFAs()
    {
    }

	#endregion DFA


}
