// Stand-in for DevExpress (DevExpress.XtraBars): holds only what the parts call.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// The key combination of a bar item. The menu code looks shortcuts up by name among the static
    /// fields, with the names of System.Windows.Forms.Shortcut (e.g. "CtrlS").
    /// </summary>
    public class BarShortcut
    {
        public BarShortcut()
        {
        }

        public BarShortcut(Shortcut shortcut)
        {
            Key = (Keys)shortcut;
        }

        /// <summary>The keys pressed; Keys.None for no shortcut.</summary>
        public Keys Key { get; private set; }

        public bool IsExist { get { return Key != Keys.None; } }

        public static readonly BarShortcut Ins = new BarShortcut(Shortcut.Ins);
        public static readonly BarShortcut Del = new BarShortcut(Shortcut.Del);
        public static readonly BarShortcut F1 = new BarShortcut(Shortcut.F1);
        public static readonly BarShortcut F2 = new BarShortcut(Shortcut.F2);
        public static readonly BarShortcut F3 = new BarShortcut(Shortcut.F3);
        public static readonly BarShortcut F4 = new BarShortcut(Shortcut.F4);
        public static readonly BarShortcut F5 = new BarShortcut(Shortcut.F5);
        public static readonly BarShortcut F6 = new BarShortcut(Shortcut.F6);
        public static readonly BarShortcut F7 = new BarShortcut(Shortcut.F7);
        public static readonly BarShortcut F8 = new BarShortcut(Shortcut.F8);
        public static readonly BarShortcut F9 = new BarShortcut(Shortcut.F9);
        public static readonly BarShortcut F10 = new BarShortcut(Shortcut.F10);
        public static readonly BarShortcut F11 = new BarShortcut(Shortcut.F11);
        public static readonly BarShortcut F12 = new BarShortcut(Shortcut.F12);
        public static readonly BarShortcut ShiftIns = new BarShortcut(Shortcut.ShiftIns);
        public static readonly BarShortcut ShiftDel = new BarShortcut(Shortcut.ShiftDel);
        public static readonly BarShortcut ShiftF1 = new BarShortcut(Shortcut.ShiftF1);
        public static readonly BarShortcut ShiftF2 = new BarShortcut(Shortcut.ShiftF2);
        public static readonly BarShortcut ShiftF3 = new BarShortcut(Shortcut.ShiftF3);
        public static readonly BarShortcut ShiftF4 = new BarShortcut(Shortcut.ShiftF4);
        public static readonly BarShortcut ShiftF5 = new BarShortcut(Shortcut.ShiftF5);
        public static readonly BarShortcut ShiftF6 = new BarShortcut(Shortcut.ShiftF6);
        public static readonly BarShortcut ShiftF7 = new BarShortcut(Shortcut.ShiftF7);
        public static readonly BarShortcut ShiftF8 = new BarShortcut(Shortcut.ShiftF8);
        public static readonly BarShortcut ShiftF9 = new BarShortcut(Shortcut.ShiftF9);
        public static readonly BarShortcut ShiftF10 = new BarShortcut(Shortcut.ShiftF10);
        public static readonly BarShortcut ShiftF11 = new BarShortcut(Shortcut.ShiftF11);
        public static readonly BarShortcut ShiftF12 = new BarShortcut(Shortcut.ShiftF12);
        public static readonly BarShortcut CtrlIns = new BarShortcut(Shortcut.CtrlIns);
        public static readonly BarShortcut CtrlDel = new BarShortcut(Shortcut.CtrlDel);
        public static readonly BarShortcut Ctrl0 = new BarShortcut(Shortcut.Ctrl0);
        public static readonly BarShortcut Ctrl1 = new BarShortcut(Shortcut.Ctrl1);
        public static readonly BarShortcut Ctrl2 = new BarShortcut(Shortcut.Ctrl2);
        public static readonly BarShortcut Ctrl3 = new BarShortcut(Shortcut.Ctrl3);
        public static readonly BarShortcut Ctrl4 = new BarShortcut(Shortcut.Ctrl4);
        public static readonly BarShortcut Ctrl5 = new BarShortcut(Shortcut.Ctrl5);
        public static readonly BarShortcut Ctrl6 = new BarShortcut(Shortcut.Ctrl6);
        public static readonly BarShortcut Ctrl7 = new BarShortcut(Shortcut.Ctrl7);
        public static readonly BarShortcut Ctrl8 = new BarShortcut(Shortcut.Ctrl8);
        public static readonly BarShortcut Ctrl9 = new BarShortcut(Shortcut.Ctrl9);
        public static readonly BarShortcut CtrlA = new BarShortcut(Shortcut.CtrlA);
        public static readonly BarShortcut CtrlB = new BarShortcut(Shortcut.CtrlB);
        public static readonly BarShortcut CtrlC = new BarShortcut(Shortcut.CtrlC);
        public static readonly BarShortcut CtrlD = new BarShortcut(Shortcut.CtrlD);
        public static readonly BarShortcut CtrlE = new BarShortcut(Shortcut.CtrlE);
        public static readonly BarShortcut CtrlF = new BarShortcut(Shortcut.CtrlF);
        public static readonly BarShortcut CtrlG = new BarShortcut(Shortcut.CtrlG);
        public static readonly BarShortcut CtrlH = new BarShortcut(Shortcut.CtrlH);
        public static readonly BarShortcut CtrlI = new BarShortcut(Shortcut.CtrlI);
        public static readonly BarShortcut CtrlJ = new BarShortcut(Shortcut.CtrlJ);
        public static readonly BarShortcut CtrlK = new BarShortcut(Shortcut.CtrlK);
        public static readonly BarShortcut CtrlL = new BarShortcut(Shortcut.CtrlL);
        public static readonly BarShortcut CtrlM = new BarShortcut(Shortcut.CtrlM);
        public static readonly BarShortcut CtrlN = new BarShortcut(Shortcut.CtrlN);
        public static readonly BarShortcut CtrlO = new BarShortcut(Shortcut.CtrlO);
        public static readonly BarShortcut CtrlP = new BarShortcut(Shortcut.CtrlP);
        public static readonly BarShortcut CtrlQ = new BarShortcut(Shortcut.CtrlQ);
        public static readonly BarShortcut CtrlR = new BarShortcut(Shortcut.CtrlR);
        public static readonly BarShortcut CtrlS = new BarShortcut(Shortcut.CtrlS);
        public static readonly BarShortcut CtrlT = new BarShortcut(Shortcut.CtrlT);
        public static readonly BarShortcut CtrlU = new BarShortcut(Shortcut.CtrlU);
        public static readonly BarShortcut CtrlV = new BarShortcut(Shortcut.CtrlV);
        public static readonly BarShortcut CtrlW = new BarShortcut(Shortcut.CtrlW);
        public static readonly BarShortcut CtrlX = new BarShortcut(Shortcut.CtrlX);
        public static readonly BarShortcut CtrlY = new BarShortcut(Shortcut.CtrlY);
        public static readonly BarShortcut CtrlZ = new BarShortcut(Shortcut.CtrlZ);
        public static readonly BarShortcut CtrlF1 = new BarShortcut(Shortcut.CtrlF1);
        public static readonly BarShortcut CtrlF2 = new BarShortcut(Shortcut.CtrlF2);
        public static readonly BarShortcut CtrlF3 = new BarShortcut(Shortcut.CtrlF3);
        public static readonly BarShortcut CtrlF4 = new BarShortcut(Shortcut.CtrlF4);
        public static readonly BarShortcut CtrlF5 = new BarShortcut(Shortcut.CtrlF5);
        public static readonly BarShortcut CtrlF6 = new BarShortcut(Shortcut.CtrlF6);
        public static readonly BarShortcut CtrlF7 = new BarShortcut(Shortcut.CtrlF7);
        public static readonly BarShortcut CtrlF8 = new BarShortcut(Shortcut.CtrlF8);
        public static readonly BarShortcut CtrlF9 = new BarShortcut(Shortcut.CtrlF9);
        public static readonly BarShortcut CtrlF10 = new BarShortcut(Shortcut.CtrlF10);
        public static readonly BarShortcut CtrlF11 = new BarShortcut(Shortcut.CtrlF11);
        public static readonly BarShortcut CtrlF12 = new BarShortcut(Shortcut.CtrlF12);
        public static readonly BarShortcut CtrlShift0 = new BarShortcut(Shortcut.CtrlShift0);
        public static readonly BarShortcut CtrlShift1 = new BarShortcut(Shortcut.CtrlShift1);
        public static readonly BarShortcut CtrlShift2 = new BarShortcut(Shortcut.CtrlShift2);
        public static readonly BarShortcut CtrlShift3 = new BarShortcut(Shortcut.CtrlShift3);
        public static readonly BarShortcut CtrlShift4 = new BarShortcut(Shortcut.CtrlShift4);
        public static readonly BarShortcut CtrlShift5 = new BarShortcut(Shortcut.CtrlShift5);
        public static readonly BarShortcut CtrlShift6 = new BarShortcut(Shortcut.CtrlShift6);
        public static readonly BarShortcut CtrlShift7 = new BarShortcut(Shortcut.CtrlShift7);
        public static readonly BarShortcut CtrlShift8 = new BarShortcut(Shortcut.CtrlShift8);
        public static readonly BarShortcut CtrlShift9 = new BarShortcut(Shortcut.CtrlShift9);
        public static readonly BarShortcut CtrlShiftA = new BarShortcut(Shortcut.CtrlShiftA);
        public static readonly BarShortcut CtrlShiftB = new BarShortcut(Shortcut.CtrlShiftB);
        public static readonly BarShortcut CtrlShiftC = new BarShortcut(Shortcut.CtrlShiftC);
        public static readonly BarShortcut CtrlShiftD = new BarShortcut(Shortcut.CtrlShiftD);
        public static readonly BarShortcut CtrlShiftE = new BarShortcut(Shortcut.CtrlShiftE);
        public static readonly BarShortcut CtrlShiftF = new BarShortcut(Shortcut.CtrlShiftF);
        public static readonly BarShortcut CtrlShiftG = new BarShortcut(Shortcut.CtrlShiftG);
        public static readonly BarShortcut CtrlShiftH = new BarShortcut(Shortcut.CtrlShiftH);
        public static readonly BarShortcut CtrlShiftI = new BarShortcut(Shortcut.CtrlShiftI);
        public static readonly BarShortcut CtrlShiftJ = new BarShortcut(Shortcut.CtrlShiftJ);
        public static readonly BarShortcut CtrlShiftK = new BarShortcut(Shortcut.CtrlShiftK);
        public static readonly BarShortcut CtrlShiftL = new BarShortcut(Shortcut.CtrlShiftL);
        public static readonly BarShortcut CtrlShiftM = new BarShortcut(Shortcut.CtrlShiftM);
        public static readonly BarShortcut CtrlShiftN = new BarShortcut(Shortcut.CtrlShiftN);
        public static readonly BarShortcut CtrlShiftO = new BarShortcut(Shortcut.CtrlShiftO);
        public static readonly BarShortcut CtrlShiftP = new BarShortcut(Shortcut.CtrlShiftP);
        public static readonly BarShortcut CtrlShiftQ = new BarShortcut(Shortcut.CtrlShiftQ);
        public static readonly BarShortcut CtrlShiftR = new BarShortcut(Shortcut.CtrlShiftR);
        public static readonly BarShortcut CtrlShiftS = new BarShortcut(Shortcut.CtrlShiftS);
        public static readonly BarShortcut CtrlShiftT = new BarShortcut(Shortcut.CtrlShiftT);
        public static readonly BarShortcut CtrlShiftU = new BarShortcut(Shortcut.CtrlShiftU);
        public static readonly BarShortcut CtrlShiftV = new BarShortcut(Shortcut.CtrlShiftV);
        public static readonly BarShortcut CtrlShiftW = new BarShortcut(Shortcut.CtrlShiftW);
        public static readonly BarShortcut CtrlShiftX = new BarShortcut(Shortcut.CtrlShiftX);
        public static readonly BarShortcut CtrlShiftY = new BarShortcut(Shortcut.CtrlShiftY);
        public static readonly BarShortcut CtrlShiftZ = new BarShortcut(Shortcut.CtrlShiftZ);
        public static readonly BarShortcut CtrlShiftF1 = new BarShortcut(Shortcut.CtrlShiftF1);
        public static readonly BarShortcut CtrlShiftF2 = new BarShortcut(Shortcut.CtrlShiftF2);
        public static readonly BarShortcut CtrlShiftF3 = new BarShortcut(Shortcut.CtrlShiftF3);
        public static readonly BarShortcut CtrlShiftF4 = new BarShortcut(Shortcut.CtrlShiftF4);
        public static readonly BarShortcut CtrlShiftF5 = new BarShortcut(Shortcut.CtrlShiftF5);
        public static readonly BarShortcut CtrlShiftF6 = new BarShortcut(Shortcut.CtrlShiftF6);
        public static readonly BarShortcut CtrlShiftF7 = new BarShortcut(Shortcut.CtrlShiftF7);
        public static readonly BarShortcut CtrlShiftF8 = new BarShortcut(Shortcut.CtrlShiftF8);
        public static readonly BarShortcut CtrlShiftF9 = new BarShortcut(Shortcut.CtrlShiftF9);
        public static readonly BarShortcut CtrlShiftF10 = new BarShortcut(Shortcut.CtrlShiftF10);
        public static readonly BarShortcut CtrlShiftF11 = new BarShortcut(Shortcut.CtrlShiftF11);
        public static readonly BarShortcut CtrlShiftF12 = new BarShortcut(Shortcut.CtrlShiftF12);
        public static readonly BarShortcut AltBksp = new BarShortcut(Shortcut.AltBksp);
        public static readonly BarShortcut AltLeftArrow = new BarShortcut(Shortcut.AltLeftArrow);
        public static readonly BarShortcut AltUpArrow = new BarShortcut(Shortcut.AltUpArrow);
        public static readonly BarShortcut AltRightArrow = new BarShortcut(Shortcut.AltRightArrow);
        public static readonly BarShortcut AltDownArrow = new BarShortcut(Shortcut.AltDownArrow);
        public static readonly BarShortcut Alt0 = new BarShortcut(Shortcut.Alt0);
        public static readonly BarShortcut Alt1 = new BarShortcut(Shortcut.Alt1);
        public static readonly BarShortcut Alt2 = new BarShortcut(Shortcut.Alt2);
        public static readonly BarShortcut Alt3 = new BarShortcut(Shortcut.Alt3);
        public static readonly BarShortcut Alt4 = new BarShortcut(Shortcut.Alt4);
        public static readonly BarShortcut Alt5 = new BarShortcut(Shortcut.Alt5);
        public static readonly BarShortcut Alt6 = new BarShortcut(Shortcut.Alt6);
        public static readonly BarShortcut Alt7 = new BarShortcut(Shortcut.Alt7);
        public static readonly BarShortcut Alt8 = new BarShortcut(Shortcut.Alt8);
        public static readonly BarShortcut Alt9 = new BarShortcut(Shortcut.Alt9);
        public static readonly BarShortcut AltF1 = new BarShortcut(Shortcut.AltF1);
        public static readonly BarShortcut AltF2 = new BarShortcut(Shortcut.AltF2);
        public static readonly BarShortcut AltF3 = new BarShortcut(Shortcut.AltF3);
        public static readonly BarShortcut AltF4 = new BarShortcut(Shortcut.AltF4);
        public static readonly BarShortcut AltF5 = new BarShortcut(Shortcut.AltF5);
        public static readonly BarShortcut AltF6 = new BarShortcut(Shortcut.AltF6);
        public static readonly BarShortcut AltF7 = new BarShortcut(Shortcut.AltF7);
        public static readonly BarShortcut AltF8 = new BarShortcut(Shortcut.AltF8);
        public static readonly BarShortcut AltF9 = new BarShortcut(Shortcut.AltF9);
        public static readonly BarShortcut AltF10 = new BarShortcut(Shortcut.AltF10);
        public static readonly BarShortcut AltF11 = new BarShortcut(Shortcut.AltF11);
        public static readonly BarShortcut AltF12 = new BarShortcut(Shortcut.AltF12);
    }
}
