/*
 * Keeps one persistent manager that loads a font for each font type on startup, remembers the
 * current type, and hands the matching font to registered callbacks when the language changes.
 * OnLanguageChange asks the _getCurFont delegate for the type and fires every callback only when
 * that type differs from the stored one.
 */
using UnityEngine;
using System.Collections.Generic;

public class FontLocalizerManager : MonoBehaviour 
{
    public enum eFONTTYPE
    {
        DEFAULT     = 0,
        ENGLISH     = 1,
        JAPANESE    = 2,

        OTHERS      = 3,    // 빌트인 리소스
        END         = 4,
    };

    // 기본....한글, 영어, 유럽어..
    private readonly string PATH_FONT_DEFAULT = "Font/NanumBarunGothic";

    private readonly string PATH_FONT_JAPANESE = "Font/T3NOWGMH";
    private readonly string PATH_FONT_ENGLISH = "Font/Latinia";

    /// <summary>
    /// Starts as DEFAULT (0) until CheckFontChange sees a different type.
    /// </summary>
    private eFONTTYPE _eCurFontType;

    private Dictionary<int, Font> _dicFont = new Dictionary<int, Font>();
    
    // Delegate
    public delegate void delegateOnFontChange(Font curFont);
    public delegate eFONTTYPE delegateSetCurFont();

    public delegateSetCurFont _getCurFont = null;
    private static FontLocalizerManager _instance = null;
    private Dictionary<int, delegateOnFontChange> m_changeFontDeles = new Dictionary<int, delegateOnFontChange>(1024);

    #region Static 변수
    public static FontLocalizerManager Instance
    {
        get
        {
            // A manager is created only in play mode, so outside it this getter can return null.
            if (_instance == null && Application.isPlaying)
            {
                GameObject new_mgr = new GameObject("@FontLocalizeManager");
                DontDestroyOnLoad(new_mgr);
                _instance = new_mgr.AddComponent<FontLocalizerManager>();
            }

            return _instance;
        }
        set { _instance = value; }
    }
    #endregion

    public Font GetCurFont()
    {
        // Returns null for a type with no entry, such as END, or when a load failed and stored
        // null.
        if (_dicFont.ContainsKey((int)_eCurFontType))
        {
            return _dicFont[(int)_eCurFontType];
        }

	    return null;
    }

    public bool IsCurrentFontDefault()
    {
        return (_eCurFontType == eFONTTYPE.DEFAULT);
    }


    void Awake()
    {
        // The first instance loads the fonts once; any later instance destroys its own game
        // object.
        if (_instance == null)
        {
            DontDestroyOnLoad(this);
            _instance = this;

            _instance._dicFont.Add((int)eFONTTYPE.DEFAULT, Resources.Load(PATH_FONT_DEFAULT) as Font);
            _instance._dicFont.Add((int)eFONTTYPE.ENGLISH, Resources.Load(PATH_FONT_ENGLISH) as Font);
            _instance._dicFont.Add((int)eFONTTYPE.OTHERS,  Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font); 
            
            _instance._dicFont.Add((int)eFONTTYPE.JAPANESE, Resources.Load(PATH_FONT_JAPANESE) as Font);

        }
        else if (_instance != this)
        {
            Destroy(gameObject);
            return;
        }
    }

    void OnDestroy()
    { 
        m_changeFontDeles.Clear();
    }

    	
    bool CheckFontChange()
    {
        eFONTTYPE newFontType = _eCurFontType;
        // With no delegate assigned the type stays unchanged, so this returns false and no
        // callback fires.
        if (_getCurFont != null)
        {
            newFontType = _getCurFont();
        }

        if (newFontType != _eCurFontType)
        {
            _eCurFontType = newFontType;
            return true;
        }

        return false;
    }
	
	public void OnLanguageChange()
    {
        if(CheckFontChange())
        {
            Font font = GetCurFont();
            // Callbacks must not add or remove entries here, because changing the dictionary
            // during enumeration throws.
            var dele = m_changeFontDeles.GetEnumerator();
            while (dele.MoveNext())
            {
                dele.Current.Value(font);
            }
        }
    }

    /// <summary>
    /// Adds the language change callback. 구조체 사용할경우 글로벌포인터 넘겨주고 함수안에서 직접 할당해주는 형식으로 사용해야함.. 그렇지 않으면 copy by value라 변경내용이 안넘어옴.
    /// </summary>
    /// <param name="dele">Dele.</param>
    /// <param name="callImmediatly">If set to <c>true</c> call immediatly.</param>
    public void AddLanguageChangeCallback(int id,delegateOnFontChange dele, bool callImmediatly)
    {
        // Id 0 is refused, so it cannot be registered or removed.
        if (id == 0 || dele == null)
        {
            return;
        }

        // A repeated id keeps the first delegate, and the new one is dropped without being called.
        if (m_changeFontDeles.ContainsKey(id))
        {
            return;
        }

        m_changeFontDeles.Add(id, dele);

        if (callImmediatly)
        {
            // The font passed here can be null when no font was loaded for the current type.
            Font font = GetCurFont();
            dele(font);
        }

    }

    public void RemoveLaguageChangeCallback(int id)
    {
        if (id == 0)
        {
            return;
        }

        // Removing an id that is not registered does nothing.
        m_changeFontDeles.Remove(id);
    }
}
