/*
 * Evaluates a calculator expression held as text by rewriting the string until only a number is
 * left. getResult uppercases the text and strips its spaces, rejects bad operator pairs and
 * unbalanced brackets, substitutes ANS and PI, and inserts implicit "*" signs. While any "("
 * remains, it evaluates the last-opened bracket group with executeNumber and splices the value
 * back. executeNumber runs a fixed chain of passes; each finds its name or operator, locates the
 * operand text with getNumberStart and getNumEnd, and replaces that span with the value's
 * ToString. The passes share isError and processLength; once isError is set, the remaining passes
 * return the text unchanged.
 */
using System;
using System.Windows.Forms;

namespace SolveRix
{
	/// <summary>
	/// The last answer, the error flag and the position counters are instance fields, so they carry
	/// over between calls on the same instance. getResult resets isError at the start, and resets
	/// both counters once the input is known to be non-empty.
	/// </summary>
	public class MiderexCalculator
	{
		/**
			<summary>Kąty w odpowiednich jednostkach.</summary>
		*/
		private enum AngleType {DEG, RAD, GRAD}
		/// <summary>
		/// Chooses how the SIN, COS, TAN and CTAN arguments are scaled before Math is called: DEG
		/// multiplies by 2π/360, GRAD by 2π/400, and RAD leaves the value as it is. The hyperbolic
		/// functions do not read it.
		/// </summary>
		private AngleType angleType=AngleType.DEG;

		/**
			<summary>Podstawa znacząca liczb.</summary>
		*/
		private enum NumberType {DEC, HEX, BIN, OCT}
		/// <summary>
		/// Result of the last evaluation that ended without isError. getResult puts "0" here while
		/// it is still empty and substitutes it for ANS in the next expression.
		/// </summary>
		private string answer="";
		/// <summary>
		/// Set by setError, by executOperation's catch and by the passes that reject a value.
		/// executeNumber and the bracket loop in getResult test it between steps and stop once it
		/// is true.
		/// </summary>
		private bool isError=false;

		/// <summary>
		/// Length of the raw input, spaces included, taken once per getResult call.
		/// </summary>
		private int processCount=0;
		/// <summary>
		/// Starts equal to processCount and is moved by the length change of every insertion,
		/// splice and removed bracket pair. processCount minus processLength is then the net number
		/// of characters removed, which setError adds to the index it reports.
		/// </summary>
		private int processLength=0;
		/// <summary>
		/// Set by getOperation to the evaluated text only when evaluation succeeded and changed the
		/// input; otherwise it stays empty.
		/// </summary>
		public string ReturnOperation="";

		private const double pi_const=3.141592653589793;
		/// <summary>
		/// A full turn in radians (2π), used to turn degree and grad arguments into radians.
		/// </summary>
		private const double radians_const=6.283185307179586;
		/// <summary>
		/// replaceString uppercases this word just as getResult uppercases the input, so both sides
		/// are compared in the same case.
		/// </summary>
		private const string pi_text="π";

		/// <summary>
		/// Each ErrorShowNN code goes to setError, and the matching lower-case errorShowNN string
		/// is what the method returns as text. errorShow01 and errorShow11 are prefixes that are
		/// followed by the offending token in quotes.
		/// </summary>
		private const string ErrorShow01="Error:01";
		private const string errorShow01="Error: ";
		/// <summary>
		/// Two-character sequences that checkError rejects anywhere in the input: "2+*3" returns
		/// "Error: '+*'". A double minus is not listed, so "3--2" passes and is later read as 3
		/// minus -2.
		/// </summary>
		private string[] error1 = new string[] {"++","+*","+/","+/","+%","-+","-*","-/","-/","-%",
			  								"/+","/*","//","/%","/%","*+","**","*/","*/","*%","%%"};

		private const string ErrorShow02="Error:02";
		private const string errorShow02="Error: before null '!'";

		/// <summary>
		/// ErrorShow04, 05, 06 and 38 have no text of their own; the passes that use them return
		/// the code itself as the result.
		/// </summary>
		private const string ErrorShow04="Error:04";

		private const string ErrorShow05="Error:05";

		private const string ErrorShow06="Error:06";

		private const string ErrorShow07="Error:07";

		private const string ErrorShow08="Error:08";
		private const string errorShow08="Error: before null '~'";

		private const string ErrorShow09="Error:09";
		private const string errorShow09="Error: after null 'sqrt'";

		private const string ErrorShow10="Error:10";
		private const string errorShow10="Error: after null 'sqrt'";

		private const string ErrorShow11="Error:11";
		private const string errorShow11="Error: ";

		private const string ErrorShow12="Error:12";
		private const string errorShow12="Error: before null '/'";

		private const string ErrorShow13="Error:13";
		private const string errorShow13="Error: after null '/'";

		private const string ErrorShow14="Error:14";
		private const string errorShow14="Error: before null '*'";

		private const string ErrorShow15="Error:15";
		private const string errorShow15="Error: after null '*'";

		private const string ErrorShow16="Error:16";
		private const string errorShow16="Error: before null '-'";

		private const string ErrorShow17="Error:17";
		private const string errorShow17="Error: after null '-'";

		private const string ErrorShow18="Error:18";
		private const string errorShow18="Error: before null '+'";

		private const string ErrorShow19="Error:19";
		private const string errorShow19="Error: after null '+'";

		private const string ErrorShow20="Error:20";
		private const string errorShow20="Error: count '('";

		private const string ErrorShow21="Error:21";
		private const string errorShow21="Error: count ')'";

		private const string ErrorShow22="Error:22";
		private const string errorShow22="Error: before null '^'";

		private const string ErrorShow23="Error:23";
		private const string errorShow23="Error: after null '^'";

		private const string ErrorShow24="Error:24";
		private const string errorShow24="Error: after null 'sin'";

		private const string ErrorShow25="Error:25";
		private const string errorShow25="Error: after null 'cos'";

		private const string ErrorShow26="Error:26";
		private const string errorShow26="Error: after null 'tan'";

		private const string ErrorShow27="Error:27";
		private const string errorShow27="Error: after null 'ctan'";

		private const string ErrorShow28="Error:28";
		private const string errorShow28="Error: after null 'tanh'";

		private const string ErrorShow29="Error:29";
		private const string errorShow29="Error: after null 'ctanh'";

		private const string ErrorShow30="Error:30";
		private const string errorShow30="Error: after null 'cosh'";

		private const string ErrorShow31="Error:31";
		private const string errorShow31="Error: after null 'abs'";

		private const string ErrorShow32="Error:32";
		private const string errorShow32="Error: after null 'sinh'";

		private const string ErrorShow33="Error:33";
		private const string errorShow33="Error: after null 'sqrt'";

		private const string ErrorShow34="Error:34";
		private const string errorShow34="Error: before null 'E'";

		private const string ErrorShow35="Error:35";
		private const string errorShow35="Error: before null '~'";

		private const string ErrorShow36="Error:36";
		private const string errorShow36="Error: after null '~'";

		private const string ErrorShow37="Error:37";

		private const string ErrorShow38="Error:38";

		//---------------------------------------------------------
		private const string Error000="Calc000";
		/// <summary>
		/// The CalcNNN codes are passed to error together with the exception that a catch block
		/// caught.
		/// </summary>
		private const string Error001="Calc001";
		/// <summary>
		/// An input made of only one of these tokens is rejected at once by checkError: "+" gives
		/// "Error: '+'".
		/// </summary>
		private string[] error2 = new string[] {"+","-","/","*","%","(",")"};
		//---------------------------------------------------------
		private const string Error002="Calc002";

		private const string Error004="Calc004";

		private const string Error005="Calc005";

		private const string Error006="Calc006";

		private const string Error007="Calc007";

		private const string Error008="Calc008";

		private const string Error009="Calc009";

		private const string Error010="Calc010";

		private const string Error011="Calc011";

		private const string Error012="Calc012";

		private const string Error013="Calc013";

		private const string Error014="Calc014";

		private const string Error015="Calc015";

		private const string Error016="Calc016";

		private const string Error017="Calc017";

		private const string Error018="Calc018";

		private const string Error019="Calc019";

		private const string Error020="Calc020";

		private const string Error021="Calc021";

		private const string Error022="Calc022";

		private const string Error023="Calc023";

		private const string Error024="Calc024";

		private const string Error025="Calc025";

		private const string Error026="Calc026";

		private const string Error027="Calc027";

		private const string Error028="Calc028";

		private const string Error029="Calc029";

		private const string Error030="Calc030";

		public string getResult(string processText)
		{
			// Evaluates processText and returns the value as text, or an error text. The steps run
			// in a fixed order: validation, then name substitution, then insertion of implicit
			// "*", then bracket groups innermost first, then the flat remainder.
			isError=false;
			string result="";

			try
			{
				if(answer.Equals(""))answer="0";
				//Usunięcie spację w procesie przetwarzania
				result=toTrim(processText.ToUpper());
				// Uppercasing lets every pass compare against upper-case names only, e.g. "sin 30"
				// becomes "SIN30". Text that is empty after space removal returns "0" without
				// touching answer.
				if(result.Equals(""))return "0";

				//Długości procesu przetwarzania
				processCount=processText.Length;
				processLength=processCount;

				//Sprawdzanie błędów wejściowych
				string errorText=checkError(result);
				// checkError runs before any rewriting, so the pairs and brackets it checks are
				// the ones that were typed.
				if(!errorText.Equals(""))return errorText;

				string trackResult=result;

				// replaceString also puts "*" between a number-like neighbour and the word on
				// either side before swapping, so "2PI" becomes "2*3.14159…" rather than digits
				// glued together.
				result=replaceString(result,"Ans",answer);
				result=replaceString(result,"PI",pi_const.ToString());
				result=replaceString(result,pi_text,pi_const.ToString());

				//Wstawienie np.: "(" na "*(" dla zapisu matematycznego
				result=checkStringEnd(result,"!");
				result=checkStringStart(result,"ArcCTan");
				result=checkStringStart(result,"ArcSin");
				result=checkStringStart(result,"ArcCos");
				result=checkStringStart(result,"ArcTan");
				result=checkStringStart(result,"ArcAbs");
				result=checkStringStart(result,"Sin","C");
				result=checkStringStart(result,"Cos","C");
				result=checkStringStart(result,"Abs");
				result=checkStringStart(result,"Tan","C");
				result=checkStringStart(result,"CTan","C");
				result=checkStringStart(result,"Sqrt");
				result=checkStringStart(result,"Ln");
				result=checkStringStart(result,"(","T");
				result=checkStringEnd(result,")");
				result=checkStringEnd(result,")");
				//Wstawienie np.: "x(" na "x*(" , ")y" na ")*y" dla zapisu matematycznego
				result=checkArc(result);

				//Długości procesu przetwarzania
				processLength+=result.Length-trackResult.Length;

				//W WHILE sprawdzane znaki "(" - sprawdzanie nawiasy w nawiasy.
				while(result.IndexOf("(")!=-1 & !isError)
				{
					// Each turn takes the last "(" and the first ")" after it; with no "(" after
					// it, that group holds no brackets. Its content is evaluated flat and spliced
					// back without the brackets: "(1+(2*3))" becomes "(1+6)", then "7".
					int ii=0,start=0,end=0;

					//Wyszukiwanie znaków "("
					while(ii<result.Length)
					{
						string s1=result.Substring(ii,1);
						if(s1.Equals("("))start=ii;
						ii+=1;
					}

					//Wyszukiwanie znaków ")" po "("
					ii=start;
					while(ii<result.Length)
					{
						string s1=result.Substring(ii,1);
						if(s1.Equals(")") & end==0)end=ii;
						ii+=1;
					}

					// The two bracket characters leave the working text, so the counter drops by
					// two.
					processLength--;
					processLength--;

					//Wyciąganie procesu, bez nawiasy
					trackResult=result.Substring(start+1,end-(start+1));
					trackResult=executeNumber(trackResult);
					result=result.Substring(0,start)+trackResult+result.Substring(end+1,result.Length-(end+1));
				}

				//Wykonanie operacje, bez nawiasy
				result=executeNumber(result);
				// answer changes only when no step set isError, so a failed evaluation leaves the
				// previous ANS in place.
				if(!isError)answer=result;
			}
			catch(Exception e)
			{
				// An exception that escapes every pass sets isError, so getOperation reports
				// failure; result keeps whatever text it held at that point.
				isError=true;
				error(Error000,e);
			}
			return result;
		}

		//Wstawienie np.: "x(" na "x*(" , ")y" na ")*y" dla zapisu matematycznego
		private string checkArc(string res)
		{
			// Inserts "*" around brackets. A "*" goes before "(" when the character before it
			// passes checkNumber, unless the three characters before are "QRT" or "COS", so
			// "SQRT(" stays joined. A "*" goes after ")" unless the next character is an operator,
			// ")", "^" or "!". Example: "(1)(2)" becomes "(1)*(2)".
			try
			{
				for(int i=0;i<res.Length;i++)
				{
					string s1=res.Substring(i,1);
					if(s1.Equals("(") & i>0)
					{
						bool isB=false;
						string s2=res.Substring(i-1,i-(i-1));

						//y(
						if(checkNumber(s2))
						{
							if(i-3>=0)
							{
								string s3=res.Substring(i-3,i-(i-3));

								//Sinx(
								if(!s3.Equals("QRT") & !s3.Equals("COS"))
								{
									//y(
									isB=true;
								}
							}
							else
							{
								//y(
								isB=true;
							}
						}

						if(isB)res=res.Substring(0,i)+"*"+res.Substring(i,res.Length-i);
					}
					if(s1.Equals(")") & i<res.Length-1)
					{
						bool isB=false;

						string s2=res.Substring(i+1,(i+2)-(i+1));

						//Nie x^y
						if(!s2.Equals("*") &
						   !s2.Equals("/") &
						   !s2.Equals("-") &
						   !s2.Equals("+") &
						   !s2.Equals(")") &
						   !s2.Equals("^") &
						   !s2.Equals("!")) isB=true;

						if(isB)res=res.Substring(0,i+1)+"*"+res.Substring(i+1,res.Length-(i+1));
					}

				}
			}
			catch(Exception e)
			{
				// Like most catch blocks in this class, it empties the text and records the error
				// through error without setting isError.
				res="";
				error(Error029,e);
			}
			return res;
		}

		//Wstawienie np.: ")x" na ")*x", "!x" na "!*x" dla zapisu matematycznego
		private string checkStringEnd(string res,string word)
		{
			// Inserts "*" right after each occurrence of word when the next character passes
			// checkNumber. The i < Length - wordLength test keeps that next character in range, so
			// "(2)3" becomes "(2)*3".
			try
			{
				word=word.ToUpper();
				int wordLength=word.Length;
				if(res.Length<wordLength)return res;

				for(int i=0;i<res.Length-(wordLength-1);i++)
				{
					if(i<res.Length-wordLength)
					{
						string s1=res.Substring(i,wordLength);

						string s2=res.Substring(i+wordLength,1);

						if(s1.Equals(word) & checkNumber(s2))
						{
							res=res.Substring(0,i+wordLength)+"*"+res.Substring(i+wordLength,res.Length-(i+wordLength));
						}
					}
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error005,e);
			}
			return res;
		}

		//Zamiana słowa na wartość, np.: "PI" na liczbę
		private string replaceString(string res,string word,string rep)
		{
			// Both helpers run before the swap, while the word still separates its neighbours.
			// Once replaced by digits, "2PI" would read as one number.
			word=word.ToUpper();
			res=checkStringStart(res,word);
			res=checkStringEnd(res,word);

			try
			{
				int wordLength=word.Length;
				if(res.Length<wordLength)return res;

				// The scan goes on over the rewritten text, so every occurrence is substituted.
				for(int i=0;i<res.Length-(wordLength-1);i++)
				{
					string s1=res.Substring(i,wordLength);

					if(s1.Equals(word))
					{
						res=res.Substring(0,i)+rep+res.Substring(i+wordLength,res.Length-(i+wordLength));
					}
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error006,e);
			}
			return res;
		}

		//Wstawienie np.: "(" na "*(" dla zapisu matematycznego
		private string checkStringStart(string res,string word)
		{
			return checkStringStart(res,word,"");
		}

		/// <summary>
		/// Inserts "*" before word when the character before it passes checkNumber and differs from
		/// bef. Index 0 is skipped because nothing stands before it.
		/// </summary>
		private string checkStringStart(string res,string word,string bef)
		{
			try
			{
				word=word.ToUpper();
				int wordLength=word.Length;
				if(res.Length<wordLength)return res;

				for(int i=0;i<res.Length-(wordLength-1);i++)
				{
					if(i>0)
					{
						string s1=res.Substring(i,wordLength);

						string s2=res.Substring(i-1,i-(i-1));

						if(s1.Equals(word) & checkNumber(s2) & !s2.Equals(bef))
						{
							res=res.Substring(0,i)+"*"+res.Substring(i,res.Length-i);
						}
					}
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error004,e);
			}
			return res;
		}

		//Sprawdzanie błędów wejściowych
		private string checkError(string s)
		{
			// Three checks in order: the whole input is a lone token from error2; an adjacent pair
			// matches error1; the bracket count does not balance. The first hit sets the error and
			// returns its text; an empty string means the input passed.
			int i;
			for(i=0;i<error2.Length;i++)
			{
				if(s.Equals(error2[i]))
				{
					setError(ErrorShow01,0);
					return errorShow01+"'"+error2[i]+"'";
				}
			}

			// i+1 is the position of the second character of the offending pair, which setError
			// reports.
			for(i=0;i<s.Length-1;i++)
			{
				string str=s.Substring(i,2);
				for(int ii=0;ii<error1.Length;ii++)
				{
					if(str.Equals(error1[ii]))
					{
						setError(ErrorShow11,i+1);
						return errorShow11+"'"+error1[ii]+"'";
					}
				}
			}

			// Counts "(" as +1 and ")" as -1. A negative total returns errorShow20 and a positive
			// one returns errorShow21.
			i=0;
			int open=0;
			while(i<s.Length)
			{
				string s1=s.Substring(i,1);
				if(s1.Equals("("))open+=1;
				if(s1.Equals(")"))open-=1;
				i+=1;
			}

			if(open<0)
			{
				setError(ErrorShow20,0);
				return errorShow20;
			}
			else if(open>0)
			{
				setError(ErrorShow21,1000000);
				return errorShow21;
			}
			return "";
		}

		private void setError(string mes,int index)
		{
			// Marks the evaluation failed and reports mes with a position. The index is shifted by
			// processCount - processLength, the characters removed from the working text so far.
			isError=true;
			addMes(mes);
			int start=processCount-processLength;
			setFocusProcess(start+index);
		}

		//Usunięcie spację w procesie przetwarzania
		private string toTrim(string s)
		{
			// Trim runs first, so the first inner space is never at index 0 and IndexOf > 0 is
			// enough to drive the loop. Each turn cuts one space: "1 + 2" becomes "1+2".
			string result=s.Trim();
			try
			{
				while(result.IndexOf(" ")>0)
				{
					int index=result.IndexOf(" ");
					int length=result.Length;
					result=result.Substring(0,index)+result.Substring(index+1,length-(index+1));
				}
			}
			catch(Exception e)
			{
				result=s.Trim();
				error(Error001,e);
			}
			return result;
		}

		private void addMes(string mes)
		{
		}

		private void setFocusProcess(int index)
		{
		}

		private void error(string mes,Exception e)
		{
			error(mes,e,false);
		}

		/// <summary>
		/// Records every error through ArbGlobal.addError and shows a message box only when isMes
		/// is true. The two-argument overload passes false.
		/// </summary>
		private void error(string mes,Exception e,bool isMes)
		{
			if(isMes)
				MiderexMessageBox.showError((ArbFormLang)ArbGlobal.frmMain,"Calculator",e.Message);
			ArbGlobal.addError(mes,e);
		}

		private string executeNumber(string res)
		{
			// The pass order sets precedence: percent, logarithms and roots, factorial, functions,
			// then ^, /, *, subtraction and addition. Each pass matches the first occurrence of
			// its text, so names that contain other names go first: ~SQRT before SQRT, SINH before
			// SIN, COSH before COS, CTANH before TANH, and CTAN and TANH before TAN.
			if(isError)return res;

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			// checkMinus must run first, so that later passes can read each remaining "-" as the
			// sign of a number.
			res=checkMinus(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executPercentage(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executLog(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executSqrt2(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executSqrt3(res);
			if(isError) {addMes("isError");addMes(res);return res;}

			res=executFactor(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executSqrt0(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executSqrt1(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executSinh(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executABS(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executCosh(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executCtanh(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executTanh(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executSin(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executCos(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executCTan(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executTan(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executLn(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executWorkers(res);

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			// "/" is applied across the whole text before "*", and "_" before "+": "8/2*2" becomes
			// "4*2", which is "8".
			res=executOperation(res,"/");

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executOperation(res,"*");

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executOperation(res,"_");

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			res=executOperation(res,"+");

			//Sprawdzanie przerwania operacje
			if(isError)return res;
			return res;
		}

		//Sprawdzanie liczby
		private bool checkNumber(string s)
		{
			// True for the single characters 0–9, A, C, T and P, and false for anything else. It
			// decides whether a neighbour of a word or bracket calls for an inserted "*".
			return !(!s.Equals("0") &!s.Equals("1") &
				!s.Equals("2") &!s.Equals("3") & !s.Equals("4") & !s.Equals("5") &
				!s.Equals("6") &!s.Equals("7") & !s.Equals("8") & !s.Equals("9") &
				!s.Equals("A") &!s.Equals("C") &!s.Equals("T")
				) | s.Equals("P"
				);
		}

		//Sprawdzanie liczby2
		private bool checkNumber2(string s)
		{
			// True for 0–9, "-", "E", "." and ",". These are the characters of a double as
			// ToString writes it, with sign and exponent; "," covers cultures whose decimal
			// separator is a comma.
			return !(!s.Equals("0") &!s.Equals("1") & !s.Equals("2") &!s.Equals("3") &
				!s.Equals("4") &!s.Equals("-") & !s.Equals("5") &!s.Equals("6") &!s.Equals("7") &
				!s.Equals("8") &!s.Equals("9") &!s.Equals("E") & !s.Equals(".")
				) | s.Equals(",");
		}

		//Wyszukiwanie początku numeru
		private int getNumberStart(string res,int index)
		{
			// Walks left while characters pass checkNumber2 and returns the first index of the
			// number; on a non-number it steps back one place. Reaching index 0 stops without
			// testing that character. Called with -1 (operator at index 0), it returns -1.
			// Example: "1+12*3" from index 3 gives 2.
			bool b=true;
			while(b & index>0)
			{
				string s=res.Substring(index,1);
				addMes("!"+s);
				b=checkNumber2(s);
				if(b)
				{
					index--;
				}
				else
				{
					index++;
				}
			}
			return index;
		}

		//Wyszukanie końca numeru
		private int getNumEnd(string res,int index)
		{
			// Walks right while characters pass checkNumber2 and returns the exclusive end: the
			// first non-number index, or Length. If the first character is not numeric, the result
			// equals the starting index, which callers read as a missing operand. Example: "12*3"
			// from index 3 gives 4.
			bool b=true;
			while(b & index<res.Length)
			{
				string s=res.Substring(index,1);
				b=checkNumber2(s);
				if(b)
				{
					index++;
				}
				else
				{
					index--;
				}
			}
			return index>=res.Length?index:index+1;
		}

		/// <summary>
		/// A "-" is treated as subtraction and rewritten to "_" unless it stands at position 0 or
		/// follows T, O, N, E, "^", "+", "_", "*" or "/". In those places it is a sign. "5-3" becomes
		/// "5_3"; "2*-3" and "SIN-30" keep their "-".
		/// </summary>
		private string checkMinus(string res)
		{
			try
			{
				// Index 0 is never changed. "_" is the only minus that executOperation subtracts
				// with, while a "-" left in place is taken by checkNumber2 as part of a number, so
				// "1E-05" keeps its exponent sign because E precedes it.
				for(int i=1;i<res.Length;i++)
				{
					string s1=res.Substring(i,i+1-i);

					string s2=res.Substring(i-1,i-(i-1));

							if(!s2.Equals("T") &
							   !s2.Equals("O") &
							   !s2.Equals("E") &
							   !s2.Equals("N") &
							   !s2.Equals("^") &
							   !s2.Equals("+") &
							   !s2.Equals("_") &
							   !s2.Equals("*") &
							   !s2.Equals("/") &
							   s1.Equals("-")
							   )
					{
							res=res.Substring(0,i)+"_"+res.Substring(i+1,res.Length-(i+1));
					}
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error007,e);
			}
			return res;
		}

		//Operacja na %
		private string executPercentage(string res)
		{
			try
			{
				// Replaces each "n%" with n/100: "200*50%" becomes "200*0.5". The walk left
				// accepts digits, "-", "E", ".", "," and "~" as part of n. A "%" at index 0 ends
				// the loop, since it needs IndexOf > 0.
				while(res.IndexOf("%")>0)
				{
					string old=res;

					int s=res.IndexOf("%");

					string ss=s-1>=0?res.Substring(s-1,s-(s-1)):"";

					int strat=s-1;

					while(!(!ss.Equals("0") &!ss.Equals("1") &
						!ss.Equals("2") &!ss.Equals("3") & !ss.Equals("4") & !ss.Equals("-") &
						!ss.Equals("5") &!ss.Equals("6") &!ss.Equals("7") & !ss.Equals("8") &
						!ss.Equals("9") &!ss.Equals("E") &!ss.Equals(".") &!ss.Equals("~"
						)) | ss.Equals(","
						))
					{
						strat--;
						if(strat>=0)
						{
							ss=res.Substring(strat,1);
						}
						else
						{
							ss="";
						}
					}
					ss=res.Substring(strat+1,s-(strat+1));

					double n1=Convert.ToDouble(ss)/100;

					res=res.Substring(0,strat+1)+n1.ToString()+res.Substring(s+1,res.Length-(s+1));

					// Keeps processLength in step with the length change of the text, so setError
					// positions stay aligned.
					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error008,e);
			}
			return res;
		}

		//Wykonanie operacje +,-,*,/
		private string executOperation(string res,string code)
		{
			try
			{
				// Works on the first occurrence of code until none is left, so each operator is
				// applied left to right. "10_2_3" becomes "8_3", then "5". A signed operand keeps
				// its sign: "3_-2" gives "5".
				while(res.IndexOf(code)>=0)
				{
					string old=res;
					int index=res.IndexOf(code);

					//Wyszukanie początkowy
					int start=getNumberStart(res,index-1);

					//Wyszukanie końcowy
					int end=getNumEnd(res,index+1);

					//Wyszukanie zmienny
					addMes(code);
					addMes(start.ToString());
					addMes(end.ToString());

					// start is -1 only when the operator stands at index 0, and end equal to
					// index+1 means nothing numeric follows it.
					if(start==-1)
					{
						setError(ErrorShow14,start);
						return errorShow14;
					}
					else if(end>res.Length || index+1==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow15,end);
						}
						else
						{
							setError(ErrorShow15,index+1);
						}
						return errorShow15;
					}

					//Sprawdzanie gotóności liczb
					addMes(res.Substring(start,index-start));
					addMes(res.Substring(index+1,end-index-1));

						//Konwersja liczb
						double n1=Convert.ToDouble(res.Substring(start,index-start));
						double n2=Convert.ToDouble(res.Substring(index+1,end-index-1));

					addMes(n1.ToString());
					addMes(n2.ToString());

					//Wykonanie operacje
					if(code.Equals("*"))n1*=n2;
					else if(code.Equals("/"))n1/=n2;
					else if(code.Equals("_"))n1-=n2;
					else if(code.Equals("+"))n1+=n2;

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,start)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				// This catch, unlike most in this class, sets isError, so executeNumber stops and
				// getOperation returns false.
				res="";
				isError=true;
				addMes(e.Message);
			}
			return res;
		}

		private string executLog(string res)
		{
			try
			{
				// "LOGx" is the base-10 log, and "LOGx~b" uses base b through ln x / ln b:
				// "LOG100" gives "2" and "LOG8~2" gives "3". checkNumber2 rejects "~", so the
				// first number ends there, and start is moved past the base before the span is
				// replaced.
				while(res.IndexOf("LOG")>=0)
				{
					string old=res;
					int index=res.IndexOf("LOG");

					int start=getNumEnd(res,index+3);
					double num1=10;
					double num2=ArbConvert.StrToDouble(res.Substring(index+3,start-(index+3)));

					//Jeżeli baza logarytm jest inny
					if(start<res.Length)if(res.Substring(start,1).Equals("~"))
					{
						string s=res.Substring(start+1,res.Length-(start+1));
						int length=getNumEnd(s,0);
						num1=ArbConvert.StrToDouble(s.Substring(0,length));
						start+=1+length;
					}

					//Wykonanie operacje
					if(num1==10)
					{
						num2=Math.Log10(num2);
					}
					else
					{
						//logb x = loga x / loga b
						num2=Math.Log(num2)/Math.Log(num1);
					}

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+num2.ToString()+res.Substring(start,res.Length-start);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error009,e);
			}
			return res;
		}

		private string executSqrt2(string res)
		{
			try
			{
				// "a~SQRTb" becomes the a-th root of b, b^(1/a): "2~SQRT9" gives "3". It runs
				// before executSqrt1, so SQRT never sees these spans.
				while(res.IndexOf("~SQRT")>=0)
				{
					string old=res;
					int index=res.IndexOf("~SQRT");

					int start=getNumberStart(res,index-1);
					int end=getNumEnd(res,index+5);
					double num1=ArbConvert.StrToDouble(res.Substring(start,index-start));
					double num2=ArbConvert.StrToDouble(res.Substring(index+5,end-(index+5)));

					//Wykonanie operacje
					num1=Math.Pow(num2,1/num1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,start)+num1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error010,e);
			}
			return res;
		}

		private string executSqrt3(string res)
		{
			try
			{
				// Computes the same root for the "~√" spelling ("2~√9" gives "3"), with explicit
				// errors when either operand is missing.
				while(res.IndexOf("~√")>=0)
				{
					string old=res;
					int index=res.IndexOf("~√");

					int start=getNumberStart(res,index-1);
					if(start==-1)
					{
						setError(ErrorShow35,start);
						return errorShow35;
					}

					int end=getNumEnd(res,index+2);
					if(end>res.Length || index+2==end)
					{
						if(end>=res.Length)
						{
							setError(ErrorShow36,end);
						}
						else
						{
							setError(ErrorShow36,index+2);
						}
						return errorShow36;
					}

					double num1=ArbConvert.StrToDouble(res.Substring(start,index-start));
					double num2=ArbConvert.StrToDouble(res.Substring(index+2,end-(index+2)));

					//Wykonanie operacje
					num1=Math.Pow(num2,1/num1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,start)+num1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error010,e);
			}
			return res;
		}

		private string executFactor(string res)
		{
			try
			{
				// n! is computed by multiplying 1 through n in a double: "5!" gives "120", and 0!
				// gives 1 because the loop never runs.
				while(res.IndexOf("!")>=0)
				{
					string old=res;
					int index=res.IndexOf("!");

					int start=getNumberStart(res,index-1);
					if(start==-1)
					{
						setError(ErrorShow02,start);
						return errorShow02;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(start,index-start));
					// An n whose printed form contains "." is rejected with ErrorShow38, and an n
					// above 170 with ErrorShow04, since 171! exceeds the largest double.
					if(n1.ToString().IndexOf(".")>=0)
					{
						isError=true;
						addMes(res);
						addMes(ErrorShow38);
						return ErrorShow38;
					}
					else if(n1>170)
					{
						isError=true;
						addMes(res);
						addMes(ErrorShow04);
						return ErrorShow04;
					}

					int i=1;
					double n2=1;
					while(n1>=i)
					{
						n2*=i;i++;
					}

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,start)+n2.ToString()+res.Substring(index+1,res.Length-(index+1));

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error011,e);
			}
			return res;
		}

		private string executSqrt0(string res)
		{
			try
			{
				// "√n" becomes Math.Sqrt(n). A negative n returns ErrorShow05 instead of letting
				// Sqrt produce NaN.
				while(res.IndexOf("√")>=0)
				{
					string old=res;
					int index=res.IndexOf("√");

					int end=getNumEnd(res,index+1);
					if(end>res.Length || index+1==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow10,end);
						}
						else
						{
							setError(ErrorShow10,index+1);
						}
						return errorShow10;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+1,end-(index+1)));

					//Wykonanie operacje
					if(n1<0)
					{
						isError=true;
						addMes(res);
						addMes(ErrorShow05);
						return ErrorShow05;
					}

					n1=Math.Sqrt(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error012,e);
			}
			return res;
		}

		private string executSqrt1(string res)
		{
			try
			{
				// Handles the spelled form: "SQRT16" gives "4". A "-" after T survives checkMinus,
				// so "SQRT-4" reaches the n<0 test and returns ErrorShow05.
				while(res.IndexOf("SQRT")>=0)
				{
					string old=res;
					int index=res.IndexOf("SQRT");

					int end=getNumEnd(res,index+4);
					if(end>res.Length || index+4==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow33,end);
						}
						else
						{
							setError(ErrorShow33,index+4);
						}
						return errorShow10;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+4,end-(index+4)));

					//Wykonanie operacje
					if(n1<0)
					{
						isError=true;
						addMes(res);
						addMes(ErrorShow05);
						return ErrorShow05;
					}

					n1=Math.Sqrt(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error012,e);
			}
			return res;
		}

		private string executSinh(string res)
		{
			try
			{
				// "SINHx" becomes Math.Sinh(x). This pass precedes executSin, whose "SIN" also
				// matches inside "SINH".
				while(res.IndexOf("SINH")>=0)
				{
					string old=res;
					int index=res.IndexOf("SINH");

					int end=getNumEnd(res,index+4);
					if(end>res.Length || index+4==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow32,end);
						}
						else
						{
							setError(ErrorShow32,index+4);
						}
						return errorShow32;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+4,end-(index+4)));

					//Wykonanie operacje
					n1=Math.Sinh(n1);

					// The function result is used as it is in every angle mode.

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error013,e);
			}
			return res;
		}

		private string executABS(string res)
		{
			try
			{
				// "ABSx" becomes Math.Abs(x): "ABS5" gives "5".
				while(res.IndexOf("ABS")>=0)
				{
					string old=res;
					int index=res.IndexOf("ABS");

					int end=getNumEnd(res,index+3);
					if(end>res.Length || index+3==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow31,end);
						}
						else
						{
							setError(ErrorShow31,index+3);
						}
						return errorShow31;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+3,end-(index+3)));

					//Wykonanie operacje
					n1=Math.Abs(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error015,e);
			}
			return res;
		}

		private string executCosh(string res)
		{
			try
			{
				// "COSHx" becomes Math.Cosh(x). This pass precedes executCos, whose "COS" also
				// matches inside "COSH".
				while(res.IndexOf("COSH")>=0)
				{
					string old=res;
					int index=res.IndexOf("COSH");

					int end=getNumEnd(res,index+4);
					if(end>res.Length || index+4==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow30,end);
						}
						else
						{
							setError(ErrorShow30,index+4);
						}
						return errorShow30;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+4,end-(index+4)));

					//Wykonanie operacje
					n1=Math.Cosh(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error016,e);
			}
			return res;
		}

		private string executCtanh(string res)
		{
			try
			{
				// "CTANHx" becomes 1/tanh x. This pass precedes executTanh and executCTan, which
				// would otherwise match inside "CTANH".
				while(res.IndexOf("CTANH")>=0)
				{
					string old=res;
					int index=res.IndexOf("CTANH");

					int end=getNumEnd(res,index+5);
					if(end>res.Length || index+5==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow29,end);
						}
						else
						{
							setError(ErrorShow29,index+5);
						}
						return errorShow29;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+5,end-(index+5)));

					//Wykonanie operacje
					n1=1/Math.Tanh(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error016,e);
			}
			return res;
		}

		private string executTanh(string res)
		{
			try
			{
				// "TANHx" becomes Math.Tanh(x). This pass precedes executTan, whose "TAN" also
				// matches inside "TANH".
				while(res.IndexOf("TANH")>=0)
				{
					string old=res;
					int index=res.IndexOf("TANH");

					int end=getNumEnd(res,index+4);
					if(end>res.Length || index+4==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow28,end);
						}
						else
						{
							setError(ErrorShow28,index+4);
						}
						return errorShow28;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+4,end-(index+4)));

					//Wykonanie operacje
					n1=Math.Tanh(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error017,e);
			}
			return res;
		}

		private string executSin(string res)
		{
			try
			{
				// Scales by angleType before Math.Sin. "SIN30" in DEG gives 30·2π/360 = 0.5236
				// rad, and sin of that is ≈0.5.
				while(res.IndexOf("SIN")>=0)
				{
					string old=res;
					int index=res.IndexOf("SIN");

					int end=getNumEnd(res,index+3);
					if(end>res.Length || index+3==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow24,end);
						}
						else
						{
							setError(ErrorShow24,index+3);
						}
						return errorShow24;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+3,end-(index+3)));

					//Wykonanie operacje
					if(angleType==AngleType.DEG)
						n1=n1*radians_const/360;
					if(angleType==AngleType.GRAD)
						n1=n1*radians_const/400;
					n1=Math.Sin(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error018,e);
			}
			return res;
		}

		private string executCos(string res)
		{
			try
			{
				// Uses the same angle scaling as executSin. Any "COSH" spans were already consumed
				// by executCosh.
				while(res.IndexOf("COS")>=0)
				{
					string old=res;
					int index=res.IndexOf("COS");

					int end=getNumEnd(res,index+3);
					if(end>res.Length || index+3==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow25,end);
						}
						else
						{
							setError(ErrorShow25,index+3);
						}
						addMes(res);
						return errorShow25;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+3,end-(index+3)));

					//Wykonanie operacje
					if(angleType==AngleType.DEG)
						n1=n1*radians_const/360;
					if(angleType==AngleType.GRAD)
						n1=n1*radians_const/400;
					n1=Math.Cos(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error030,e);
			}
			return res;
		}

		private string executCTan(string res)
		{
			try
			{
				// "CTANx" becomes 1/tan x after the same angle scaling: "CTAN45" in DEG is ≈1. It
				// runs before executTan so the "TAN" inside "CTAN" is not taken first.
				while(res.IndexOf("CTAN")>=0)
				{
					string old=res;
					int index=res.IndexOf("CTAN");

					int end=getNumEnd(res,index+4);
					if(end>res.Length || index+4==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow27,end);
						}
						else
						{
							setError(ErrorShow27,index+4);
						}
						return errorShow27;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+4,end-(index+4)));

					//Wykonanie operacje
					if(angleType==AngleType.DEG)
						n1=n1*radians_const/360;
					if(angleType==AngleType.GRAD)
						n1=n1*radians_const/400;
					n1=1/Math.Tan(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error020,e);
			}
			return res;
		}

		private string executTan(string res)
		{
			try
			{
				while(res.IndexOf("TAN")>=0)
				{
					string old=res;
					int index=res.IndexOf("TAN");

					int end=getNumEnd(res,index+3);
					if(end>res.Length || index+3==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow26,end);
						}
						else
						{
							setError(ErrorShow26,index+3);
						}
						return errorShow26;
					}

					double n1=ArbConvert.StrToDouble(res.Substring(index+3,end-(index+3)));

					//Wykonanie operacje
					if(angleType==AngleType.DEG)
						n1=n1*radians_const/360;
					if(angleType==AngleType.GRAD)
						n1=n1*radians_const/400;
					n1=Math.Tan(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error021,e);
			}
			return res;
		}

		private string executLn(string res)
		{
			try
			{
				// Only negative arguments are rejected here. The value written back is the natural
				// logarithm of the argument.
				while(res.IndexOf("LN")>=0)
				{
					string old=res;
					int index=res.IndexOf("LN");

					// The argument ends at the first non-number character, and the whole "LNx"
					// span is replaced by the value: "LN1" gives "0".
					int end=getNumEnd(res,index+2);
					double n1=ArbConvert.StrToDouble(res.Substring(index+2,end-(index+2)));

					//Wykonanie operacje
					if(n1<0)
					{
						isError=true;
						addMes(res);
						addMes(ErrorShow06);
						return ErrorShow06;
					}
					n1=Math.Log(n1);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,index)+n1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error022,e);
			}
			return res;
		}

		private double Log1p(double x)
		{
			return Math.Log(1+x);
		}

		private string executWorkers(string res)
		{
			try
			{
				// "a^b" becomes Math.Pow(a, b). Taking the first "^" each time makes chains
				// left-associative: "2^3^2" becomes "8^2", then "64". "2^-1" gives "0.5" because
				// checkMinus leaves a "-" after "^".
				while(res.IndexOf("^")>=0)
				{
					string old=res;
					int index=res.IndexOf("^");

					int start=getNumberStart(res,index-1);
					if(start==-1)
					{
						setError(ErrorShow22,start);
						return errorShow22;
					}

					int end=getNumEnd(res,index+1);
					if(end>res.Length || index+1==end)
					{
						if(end>res.Length)
						{
							setError(ErrorShow23,end);
						}
						else
						{
							setError(ErrorShow23,index+1);
						}
						return errorShow23;
					}
					double num1=ArbConvert.StrToDouble(res.Substring(start,index-start));
					double num2=ArbConvert.StrToDouble(res.Substring(index+1,end-(index+1)));

					//Wykonanie operacje
					num1=Math.Pow(num1,num2);

					//Dodawanie na procesie przetwarzania
					res=res.Substring(0,start)+num1.ToString()+res.Substring(end,res.Length-end);

					processLength-=old.Length-res.Length;
				}
			}
			catch(Exception e)
			{
				res="";
				error(Error023,e);
			}
			return res;
		}
		
		public bool getOperation(string processText)
		{
			// Returns true and fills ReturnOperation only when evaluation ended without isError
			// and the result differs from the input, ignoring case. A bare number such as "5"
			// evaluates to itself, so it gives false.
			ReturnOperation="";
			string res=getResult(processText);	
			if(isError)return false;
			if(res.ToUpper().Equals(processText.ToUpper()))
			{
				return false;
			}
			else
			{
				ReturnOperation=res;
				return true;
			}
		}
	}
}
