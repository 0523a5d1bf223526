using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using MD.Common;
using MD.Handlers;
using MD.HttpRemote;
using MD.LED;

namespace Tennis_Scoreboard_Pro
{
internal partial class frmScoreboard : Form
{
	/// <summary>
	/// Every property in this file keeps one pattern: the field holds the object, and a setter that
	/// carries events first detaches this form's handlers from the instance it replaces, then
	/// attaches them to the new one. Without the detach, a replaced control would go on calling
	/// this form's handlers. Without the attach, the new control would call none of them.
	/// </summary>
	internal virtual ShapeContainer ShapeContainer1 {
		get {
			return _ShapeContainer1;
		}
		// Synchronized locks this form instance for the whole setter, so the detach, swap and
		// attach of one property run as one step against every other setter here. The getters take
		// no lock.
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			// Null means there is nothing to detach, as on the first assignment.
			if (_ShapeContainer1 != null) {
				_ShapeContainer1.Enter -= HighlightNothing_Enter;
				_ShapeContainer1.PreviewKeyDown -= ArrowKeys_PreviewKeyDown;
			}

			// Assigning null leaves every handler detached. Assigning the instance already held
			// detaches and then re-attaches, so it ends with one subscription, not two.
			_ShapeContainer1 = value;
			if (_ShapeContainer1 != null) {
				// The container's Enter and PreviewKeyDown go to the same two handlers as the four
				// serve shapes.
				_ShapeContainer1.Enter += HighlightNothing_Enter;
				_ShapeContainer1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			}
		}
	}

	/// <summary>
	/// Unlike ledtMatchTime, this LED is wired to HighlightNothing_Enter, not
	/// HighlightElement_Enter.
	/// </summary>
	internal virtual LEDTime ledtTimeOfDay {
		get {
			return _ledtTimeOfDay;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_ledtTimeOfDay != null) {
				_ledtTimeOfDay.Enter -= HighlightNothing_Enter;
			}

			_ledtTimeOfDay = value;
			if (_ledtTimeOfDay != null) {
				_ledtTimeOfDay.Enter += HighlightNothing_Enter;
			}
		}
	}

	/// <summary>
	/// The score, set and match-time LEDs all share HighlightElement_Enter. A new LED of that kind
	/// needs the same detach and attach pair to join them.
	/// </summary>
	internal virtual LEDNumber lednScoreHome {
		get {
			return _lednScoreHome;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednScoreHome != null) {
				_lednScoreHome.Enter -= HighlightElement_Enter;
			}

			_lednScoreHome = value;
			if (_lednScoreHome != null) {
				_lednScoreHome.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual LEDNumber lednScoreVisitor {
		get {
			return _lednScoreVisitor;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednScoreVisitor != null) {
				_lednScoreVisitor.Enter -= HighlightElement_Enter;
			}

			_lednScoreVisitor = value;
			if (_lednScoreVisitor != null) {
				_lednScoreVisitor.Enter += HighlightElement_Enter;
			}
		}
	}

	/// <summary>
	/// A label with no events needs no detach step: the setter only stores the value.
	/// </summary>
	internal virtual Label lblCreatedBy {
		get {
			return _lblCreatedBy;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblCreatedBy = value;
		}
	}

	internal virtual Label lblTeamNameHome1 {
		get {
			return _lblTeamNameHome1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTeamNameHome1 = value;
		}
	}

	internal virtual Label lblSets {
		get {
			return _lblSets;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets = value;
		}
	}

	/// <summary>
	/// lblServe is the only label here with a handler.
	/// </summary>
	internal virtual Label lblServe {
		get {
			return _lblServe;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lblServe != null) {
				_lblServe.Click -= lblServe_Click;
			}

			_lblServe = value;
			if (_lblServe != null) {
				_lblServe.Click += lblServe_Click;
			}
		}
	}

	internal virtual Label lblPoints {
		get {
			return _lblPoints;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblPoints = value;
		}
	}

	/// <summary>
	/// Each serve shape has its own Click handler but shares its Enter and PreviewKeyDown handlers
	/// with ShapeContainer1.
	/// </summary>
	internal virtual OvalShape shpServeHome1 {
		get {
			return _shpServeHome1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_shpServeHome1 != null) {
				_shpServeHome1.Click -= shpServeHome1_Click;
				_shpServeHome1.Enter -= HighlightNothing_Enter;
				_shpServeHome1.PreviewKeyDown -= ArrowKeys_PreviewKeyDown;
			}

			_shpServeHome1 = value;
			if (_shpServeHome1 != null) {
				_shpServeHome1.Click += shpServeHome1_Click;
				_shpServeHome1.Enter += HighlightNothing_Enter;
				_shpServeHome1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			}
		}
	}

	internal virtual OvalShape shpServeHome2 {
		get {
			return _shpServeHome2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_shpServeHome2 != null) {
				_shpServeHome2.Click -= shpServeHome2_Click;
				_shpServeHome2.Enter -= HighlightNothing_Enter;
				_shpServeHome2.PreviewKeyDown -= ArrowKeys_PreviewKeyDown;
			}

			_shpServeHome2 = value;
			if (_shpServeHome2 != null) {
				_shpServeHome2.Click += shpServeHome2_Click;
				_shpServeHome2.Enter += HighlightNothing_Enter;
				_shpServeHome2.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			}
		}
	}

	internal virtual Label lblTeamNameVisitor1 {
		get {
			return _lblTeamNameVisitor1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTeamNameVisitor1 = value;
		}
	}

	/// <summary>
	/// Replacing a timer through this setter moves its Tick handler with it. Writing _tmrClocks
	/// directly would leave the handler on the old timer.
	/// </summary>
	internal virtual Timer tmrClocks {
		get {
			return _tmrClocks;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_tmrClocks != null) {
				_tmrClocks.Tick -= tmrClocks_Tick;
			}

			_tmrClocks = value;
			if (_tmrClocks != null) {
				_tmrClocks.Tick += tmrClocks_Tick;
			}
		}
	}

	internal virtual Timer tmrReg {
		get {
			return _tmrReg;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_tmrReg != null) {
				_tmrReg.Tick -= tmrReg_Tick;
			}

			_tmrReg = value;
			if (_tmrReg != null) {
				_tmrReg.Tick += tmrReg_Tick;
			}
		}
	}

	/// <summary>
	/// No handler of this form is attached to MyHighlight; the setter only stores it.
	/// </summary>
	internal virtual Highlight MyHighlight {
		get {
			return _MyHighlight;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_MyHighlight = value;
		}
	}

	internal virtual LEDNumber lednSetsHome1 {
		get {
			return _lednSetsHome1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednSetsHome1 != null) {
				_lednSetsHome1.Enter -= HighlightElement_Enter;
			}

			_lednSetsHome1 = value;
			if (_lednSetsHome1 != null) {
				_lednSetsHome1.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual PictureBox picScoreboardLogo {
		get {
			return _picScoreboardLogo;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_picScoreboardLogo = value;
		}
	}

	internal virtual LEDTime ledtMatchTime {
		get {
			return _ledtMatchTime;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_ledtMatchTime != null) {
				_ledtMatchTime.Enter -= HighlightElement_Enter;
			}

			_ledtMatchTime = value;
			if (_ledtMatchTime != null) {
				_ledtMatchTime.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual OvalShape shpServeVisitor1 {
		get {
			return _shpServeVisitor1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_shpServeVisitor1 != null) {
				_shpServeVisitor1.Click -= shpServeVisitor1_Click;
				_shpServeVisitor1.Enter -= HighlightNothing_Enter;
				_shpServeVisitor1.PreviewKeyDown -= ArrowKeys_PreviewKeyDown;
			}

			_shpServeVisitor1 = value;
			if (_shpServeVisitor1 != null) {
				_shpServeVisitor1.Click += shpServeVisitor1_Click;
				_shpServeVisitor1.Enter += HighlightNothing_Enter;
				_shpServeVisitor1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			}
		}
	}

	internal virtual OvalShape shpServeVisitor2 {
		get {
			return _shpServeVisitor2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_shpServeVisitor2 != null) {
				_shpServeVisitor2.Click -= shpServeVisitor2_Click;
				_shpServeVisitor2.Enter -= HighlightNothing_Enter;
				_shpServeVisitor2.PreviewKeyDown -= ArrowKeys_PreviewKeyDown;
			}

			_shpServeVisitor2 = value;
			if (_shpServeVisitor2 != null) {
				_shpServeVisitor2.Click += shpServeVisitor2_Click;
				_shpServeVisitor2.Enter += HighlightNothing_Enter;
				_shpServeVisitor2.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			}
		}
	}

	internal virtual Label lblVs {
		get {
			return _lblVs;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblVs = value;
		}
	}

	internal virtual Label lblMatchTime {
		get {
			return _lblMatchTime;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblMatchTime = value;
		}
	}

	internal virtual LEDNumber lednSetsHome2 {
		get {
			return _lednSetsHome2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednSetsHome2 != null) {
				_lednSetsHome2.Enter -= HighlightElement_Enter;
			}

			_lednSetsHome2 = value;
			if (_lednSetsHome2 != null) {
				_lednSetsHome2.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual LEDNumber lednSetsHome3 {
		get {
			return _lednSetsHome3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednSetsHome3 != null) {
				_lednSetsHome3.Enter -= HighlightElement_Enter;
			}

			_lednSetsHome3 = value;
			if (_lednSetsHome3 != null) {
				_lednSetsHome3.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual LEDNumber lednSetsHome4 {
		get {
			return _lednSetsHome4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednSetsHome4 != null) {
				_lednSetsHome4.Enter -= HighlightElement_Enter;
			}

			_lednSetsHome4 = value;
			if (_lednSetsHome4 != null) {
				_lednSetsHome4.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual LEDNumber lednSetsHome5 {
		get {
			return _lednSetsHome5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednSetsHome5 != null) {
				_lednSetsHome5.Enter -= HighlightElement_Enter;
			}

			_lednSetsHome5 = value;
			if (_lednSetsHome5 != null) {
				_lednSetsHome5.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual LEDNumber lednSetsVisitor5 {
		get {
			return _lednSetsVisitor5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednSetsVisitor5 != null) {
				_lednSetsVisitor5.Enter -= HighlightElement_Enter;
			}

			_lednSetsVisitor5 = value;
			if (_lednSetsVisitor5 != null) {
				_lednSetsVisitor5.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual LEDNumber lednSetsVisitor4 {
		get {
			return _lednSetsVisitor4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednSetsVisitor4 != null) {
				_lednSetsVisitor4.Enter -= HighlightElement_Enter;
			}

			_lednSetsVisitor4 = value;
			if (_lednSetsVisitor4 != null) {
				_lednSetsVisitor4.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual LEDNumber lednSetsVisitor3 {
		get {
			return _lednSetsVisitor3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednSetsVisitor3 != null) {
				_lednSetsVisitor3.Enter -= HighlightElement_Enter;
			}

			_lednSetsVisitor3 = value;
			if (_lednSetsVisitor3 != null) {
				_lednSetsVisitor3.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual LEDNumber lednSetsVisitor2 {
		get {
			return _lednSetsVisitor2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednSetsVisitor2 != null) {
				_lednSetsVisitor2.Enter -= HighlightElement_Enter;
			}

			_lednSetsVisitor2 = value;
			if (_lednSetsVisitor2 != null) {
				_lednSetsVisitor2.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual LEDNumber lednSetsVisitor1 {
		get {
			return _lednSetsVisitor1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_lednSetsVisitor1 != null) {
				_lednSetsVisitor1.Enter -= HighlightElement_Enter;
			}

			_lednSetsVisitor1 = value;
			if (_lednSetsVisitor1 != null) {
				_lednSetsVisitor1.Enter += HighlightElement_Enter;
			}
		}
	}

	internal virtual Panel pnlSetsHome {
		get {
			return _pnlSetsHome;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_pnlSetsHome = value;
		}
	}

	internal virtual Panel pnlSetsVisitor {
		get {
			return _pnlSetsVisitor;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_pnlSetsVisitor = value;
		}
	}

	internal virtual Label lblTimeOfDay {
		get {
			return _lblTimeOfDay;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTimeOfDay = value;
		}
	}

	internal virtual Label lblTeamNameVisitor2 {
		get {
			return _lblTeamNameVisitor2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTeamNameVisitor2 = value;
		}
	}

	internal virtual Label lblTeamNameHome2 {
		get {
			return _lblTeamNameHome2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTeamNameHome2 = value;
		}
	}

	internal virtual Label lblSets1 {
		get {
			return _lblSets1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets1 = value;
		}
	}

	internal virtual Label lblSets2 {
		get {
			return _lblSets2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets2 = value;
		}
	}

	internal virtual Label lblSets3 {
		get {
			return _lblSets3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets3 = value;
		}
	}

	internal virtual Label lblSets4 {
		get {
			return _lblSets4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets4 = value;
		}
	}

	internal virtual Label lblSets5 {
		get {
			return _lblSets5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets5 = value;
		}
	}

	internal virtual Label lblTitle {
		get {
			return _lblTitle;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTitle = value;
		}
	}

	internal virtual Label lblTimeout {
		get {
			return _lblTimeout;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTimeout = value;
		}
	}

	/// <summary>
	/// No handler is attached to the server itself; the remote number and button objects below
	/// carry the events.
	/// </summary>
	internal virtual HttpRemoteServer m_oRemoteServer {
		get {
			return _m_oRemoteServer;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_m_oRemoteServer = value;
		}
	}

	/// <summary>
	/// Private and not virtual, unlike the controls, so no derived form can override it; the setter
	/// still takes the instance lock.
	/// </summary>
	private ContentTokenHandler m_oContentTokenHandler {
		get {
			return _m_oContentTokenHandler;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_m_oContentTokenHandler = value;
		}
	}

	/// <summary>
	/// Only the two normal-score list handlers report ValueChanging to this form. hScoreTieBreakH
	/// and hScoreTieBreakV attach nothing.
	/// </summary>
	internal virtual ListHandler hScoreNormalH {
		get {
			return _hScoreNormalH;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_hScoreNormalH != null) {
				_hScoreNormalH.ValueChanging -= hScoreNormalH_ValueChanging;
			}

			_hScoreNormalH = value;
			if (_hScoreNormalH != null) {
				_hScoreNormalH.ValueChanging += hScoreNormalH_ValueChanging;
			}
		}
	}

	internal virtual ListHandler hScoreNormalV {
		get {
			return _hScoreNormalV;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_hScoreNormalV != null) {
				_hScoreNormalV.ValueChanging -= hScoreNormalV_ValueChanging;
			}

			_hScoreNormalV = value;
			if (_hScoreNormalV != null) {
				_hScoreNormalV.ValueChanging += hScoreNormalV_ValueChanging;
			}
		}
	}

	internal virtual NumberHandler hScoreTieBreakH {
		get {
			return _hScoreTieBreakH;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hScoreTieBreakH = value;
		}
	}

	internal virtual NumberHandler hScoreTieBreakV {
		get {
			return _hScoreTieBreakV;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hScoreTieBreakV = value;
		}
	}

	/// <summary>
	/// The ten set handlers are only stored. The set LEDs of the same names carry the Enter wiring.
	/// </summary>
	internal virtual NumberHandler hSetsHome1 {
		get {
			return _hSetsHome1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsHome1 = value;
		}
	}

	internal virtual NumberHandler hSetsHome2 {
		get {
			return _hSetsHome2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsHome2 = value;
		}
	}

	internal virtual NumberHandler hSetsHome3 {
		get {
			return _hSetsHome3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsHome3 = value;
		}
	}

	internal virtual NumberHandler hSetsHome4 {
		get {
			return _hSetsHome4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsHome4 = value;
		}
	}

	internal virtual NumberHandler hSetsHome5 {
		get {
			return _hSetsHome5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsHome5 = value;
		}
	}

	internal virtual NumberHandler hSetsVisitor1 {
		get {
			return _hSetsVisitor1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsVisitor1 = value;
		}
	}

	internal virtual NumberHandler hSetsVisitor2 {
		get {
			return _hSetsVisitor2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsVisitor2 = value;
		}
	}

	internal virtual NumberHandler hSetsVisitor3 {
		get {
			return _hSetsVisitor3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsVisitor3 = value;
		}
	}

	internal virtual NumberHandler hSetsVisitor4 {
		get {
			return _hSetsVisitor4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsVisitor4 = value;
		}
	}

	internal virtual NumberHandler hSetsVisitor5 {
		get {
			return _hSetsVisitor5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsVisitor5 = value;
		}
	}

	/// <summary>
	/// All three events move together. One left attached to an old TimeHandler would still deliver
	/// its ticks or running changes to this form.
	/// </summary>
	internal virtual TimeHandler hMatchTime {
		get {
			return _hMatchTime;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_hMatchTime != null) {
				_hMatchTime.TimeTicked -= hMatchTime_TimeTicked;
				_hMatchTime.TimeChanged -= hMatchTime_TimeChanged;
				_hMatchTime.RunningChanged -= hMatchTime_RunningChanged;
			}

			_hMatchTime = value;
			if (_hMatchTime != null) {
				_hMatchTime.TimeTicked += hMatchTime_TimeTicked;
				_hMatchTime.TimeChanged += hMatchTime_TimeChanged;
				_hMatchTime.RunningChanged += hMatchTime_RunningChanged;
			}
		}
	}

	/// <summary>
	/// Only TimeTicked is forwarded for the timeout; its time and running changes reach no handler
	/// of this form.
	/// </summary>
	internal virtual TimeHandler hTimeOutTime {
		get {
			return _hTimeOutTime;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_hTimeOutTime != null) {
				_hTimeOutTime.TimeTicked -= hTimeOutTime_TimeTicked;
			}

			_hTimeOutTime = value;
			if (_hTimeOutTime != null) {
				_hTimeOutTime.TimeTicked += hTimeOutTime_TimeTicked;
			}
		}
	}

	/// <summary>
	/// The points remotes are private, and their ChangeNumber events come in only through these
	/// setters, home and visitor each to its own handler.
	/// </summary>
	private RemoteNumber m_oPointsHRemote {
		get {
			return _m_oPointsHRemote;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_m_oPointsHRemote != null) {
				_m_oPointsHRemote.ChangeNumber -= m_oPointsHRemote_ChangeNumber;
			}

			_m_oPointsHRemote = value;
			if (_m_oPointsHRemote != null) {
				_m_oPointsHRemote.ChangeNumber += m_oPointsHRemote_ChangeNumber;
			}
		}
	}

	private RemoteNumber m_oPointsVRemote {
		get {
			return _m_oPointsVRemote;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_m_oPointsVRemote != null) {
				_m_oPointsVRemote.ChangeNumber -= m_oPointsVRemote_ChangeNumber;
			}

			_m_oPointsVRemote = value;
			if (_m_oPointsVRemote != null) {
				_m_oPointsVRemote.ChangeNumber += m_oPointsVRemote_ChangeNumber;
			}
		}
	}

	private RemoteButton m_oTieBreakToggleRemote {
		get {
			return _m_oTieBreakToggleRemote;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			if (_m_oTieBreakToggleRemote != null) {
				_m_oTieBreakToggleRemote.Click -= m_oTieBreakToggleRemote_Click;
			}

			_m_oTieBreakToggleRemote = value;
			if (_m_oTieBreakToggleRemote != null) {
				_m_oTieBreakToggleRemote.Click += m_oTieBreakToggleRemote_Click;
			}
		}
	}
}
}
