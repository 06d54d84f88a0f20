using System;

namespace SELDAVO
{
public class TSMenuStateEventArgs : EventArgs
{
    TouchScreen.MENUSTATE MenuState;
    bool boolFromReturnState;
    public TSMenuStateEventArgs(TouchScreen.MENUSTATE TSMenuState) : base()	// Constructor
    {
        MenuState = TSMenuState;
        boolFromReturnState = false;
    }
    public TSMenuStateEventArgs(TouchScreen.MENUSTATE TSMenuState, Boolean FromReturnState) : base()	// Constructor
    {
        MenuState = TSMenuState;
        boolFromReturnState = FromReturnState;
    }
    #region Accessors
    public TouchScreen.MENUSTATE TSMenuState
    {
        get
        {
            return MenuState;
        }
        set
        {
            MenuState = value;
        }
    }

    public bool FromReturnState
    {
        get
        {
            return boolFromReturnState;
        }
        set
        {
            boolFromReturnState = value;
        }
    }
    #endregion
}
}
