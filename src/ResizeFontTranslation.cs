/*
 * Shrinks a UI object once at start, depending on the language TextManager reports. Each supported
 * language code has its own percentage field, and only values under 100 change anything. The
 * object's current x and y scale are multiplied by that percentage, and z is left as it is.
 */
using UnityEngine;

public class ResizeFontTranslation : MonoBehaviour {

	/// <summary>
	/// Each value is a percentage of the object's scale in the scene. The default of 100 means no
	/// change, and values above 100 are ignored too.
	/// </summary>
	public float ChineseResize = 100;
	public float CzechResize = 100;
	public float FinnishResize = 100;
	public float FrenchResize = 100;
	public float GermanResize = 100;
	public float GreekResize = 100;
	public float IndonesianResize = 100;
	public float ItalianResize = 100;
	public float JapaneseResize = 100;
	public float KoreanResize = 100;
	public float LithuanianResize = 100;
	public float NorvegianResize = 100;
	public float PolishResize = 100;
	public float PortugueseResize = 100;
	public float RomanianResize = 100;
	public float RussianResize = 100;
	public float SerboCroatianResize = 100;
	public float SpanishResize = 100;
	public float SwedishResize = 100;
	public float TurkishResize = 100;
	// Use this for initialization
	void Start () {

		// Only one branch can run. Any language code not listed here leaves the scale untouched.
		// The codes map to fields as follows: "zhcn" uses ChineseResize, "ptbr" uses
		// PortugueseResize, "sr" uses SerboCroatianResize and "no" uses NorvegianResize.
		if(TextManager.GetLang()=="ja"){
			if(JapaneseResize<100){
				// A setting of 80 makes the factor 0.8, so a local scale of (2, 2, 1) becomes
				// (1.6, 1.6, 1).
				transform.localScale = new Vector3(transform.localScale.x * (JapaneseResize/100),transform.localScale.y * (JapaneseResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="ko"){
			if(KoreanResize<100){
				// The current scale is multiplied instead of being replaced, so the result is
				// relative to the scale set in the scene.
				transform.localScale = new Vector3(transform.localScale.x * (KoreanResize/100),transform.localScale.y * (KoreanResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="zhcn"){
			if(ChineseResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (ChineseResize/100),transform.localScale.y * (ChineseResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="lt"){
			if(LithuanianResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (LithuanianResize/100),transform.localScale.y * (LithuanianResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="ptbr"){
			if(PortugueseResize<100){
				// Applies only to the "ptbr" code.
				transform.localScale = new Vector3(transform.localScale.x * (PortugueseResize/100),transform.localScale.y * (PortugueseResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="it"){
			if(ItalianResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (ItalianResize/100),transform.localScale.y * (ItalianResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="cs"){
			if(CzechResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (CzechResize/100),transform.localScale.y * (CzechResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="de"){
			if(GermanResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (GermanResize/100),transform.localScale.y * (GermanResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="pl"){
			if(PolishResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (PolishResize/100),transform.localScale.y * (PolishResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="ru"){
			if(RussianResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (RussianResize/100),transform.localScale.y * (RussianResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="sr"){
			if(SerboCroatianResize<100){
				// Applies only to the "sr" code.
				transform.localScale = new Vector3(transform.localScale.x * (SerboCroatianResize/100),transform.localScale.y * (SerboCroatianResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="ro"){
			if(RomanianResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (RomanianResize/100),transform.localScale.y * (RomanianResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="tr"){
			if(TurkishResize<100){
				// A value of exactly 100 fails the check, so the object keeps its scale.
				transform.localScale = new Vector3(transform.localScale.x * (TurkishResize/100),transform.localScale.y * (TurkishResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="fi"){
			if(FinnishResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (FinnishResize/100),transform.localScale.y * (FinnishResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="id"){
			if(IndonesianResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (IndonesianResize/100),transform.localScale.y * (IndonesianResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="el"){
			if(GreekResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (GreekResize/100),transform.localScale.y * (GreekResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="fr"){
			if(FrenchResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (FrenchResize/100),transform.localScale.y * (FrenchResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="es"){
			if(SpanishResize<100){
				transform.localScale = new Vector3(transform.localScale.x * (SpanishResize/100),transform.localScale.y * (SpanishResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="no"){
			if(NorvegianResize<100){
				// Applies only to the "no" code.
				transform.localScale = new Vector3(transform.localScale.x * (NorvegianResize/100),transform.localScale.y * (NorvegianResize/100), transform.localScale.z);
			}
		}
		else if(TextManager.GetLang()=="sv"){
			if(SwedishResize<100){
				// The last branch in the chain. If the code is "sv" and SwedishResize is under
				// 100, x and y shrink by it.
				transform.localScale = new Vector3(transform.localScale.x * (SwedishResize/100),transform.localScale.y * (SwedishResize/100), transform.localScale.z);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
