/*
 * Keeps one shared registry of configurator controls placed on a drawing surface, plus the arrows
 * that link provider controls to processor controls, and paints those arrows into an off-screen
 * buffer. Init must run before RedrawArrows, AddArrow or RemoveArrow, because it creates the
 * buffer and graphics they draw with and hooks the mouse and paint events of the surface and its
 * children. A drag starts on mouse-down with a temporary arrow between a configurator and a mouse
 * pointer presenter. On mouse-up that arrow is discarded, and if the release lands on a control of
 * the opposite kind a final arrow is added. Adding a final arrow also adds a receiver entry to the
 * provider's SourceData, after rejecting duplicates, same-path pairs and copy loops. Query methods
 * scan ArrowList or Configurators in order to map between sources, receivers, guids, paths and
 * terminal hashes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using MessageType = NorraLio.Lib.Forms.MessageType;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.SerializeData;
using Graphics = System.Drawing.Graphics;
using Localizator = NorraLio.Lib.Localizator.Localizator;
using Terminal = NorraLio.Lib.Terminal;

namespace VisualConfigurator.Managers
{
	public class SchemeManager
	{
		/// <summary>
		/// Every VisualExpertConfigurator passed to AttachControl, in attach order; the guid, data
		/// and path lookups below return the first match found in this list.
		/// </summary>
		public readonly List<VisualExpertConfigurator> Configurators;
		private static SchemeManager _instance;
		/// <summary>
		/// Signature of the mouse events: the type argument is "Down" for the press raised here,
		/// and coord is the cursor location formatted with Point.ToString.
		/// </summary>
		public delegate void ArrowManagerDelegate(string type, string coord);
		public event ArrowManagerDelegate OnControlMouseUp;
		protected virtual void OnOnControlMouseUp(string type, string coord)
		{
			ArrowManagerDelegate handler = OnControlMouseUp;
			if (handler != null) handler(type, coord);
		}
		/// <summary>
		/// Raised after a relation is added by AddFinalArrow, and after the relation edits in
		/// RemoveRelation and RemoveArrowsByExpertData.
		/// </summary>
		public event Utils.EmptyDelegate SettingsChanged;

		protected virtual void OnSettingsChanged()
		{
			Utils.EmptyDelegate handler = SettingsChanged;
			if (handler != null) handler();
		}

		public event ArrowManagerDelegate OnControlMouseDown;
		protected virtual void OnOnControlMouseDown(string type, string coord)
		{
			ArrowManagerDelegate handler = OnControlMouseDown;
			if (handler != null) handler(type, coord);
		}

		/// <summary>
		/// Receives the "Mouse enter" and "Mouse leave" messages written by the hover handlers.
		/// </summary>
		public delegate void LogDelegate(string message);
		public event LogDelegate SendLog;
		/// <summary>
		/// Bounds that GetArrowPoint clamps points into; Init sets it from its argument.
		/// </summary>
		public Rectangle DrawRectangle { get; set; }


		protected virtual void Log(string message)
		{
			LogDelegate handler = SendLog;
			if (handler != null) handler(message);
		}

		public static SchemeManager Instance
		{
			// The instance is created on first access and reused for every later access.
			get { return _instance ?? (_instance = new SchemeManager()); }
		}

		public Control DrawControl
		{
			get { return _drawControl; }
			set { _drawControl = value; }
		}

		public event Utils.EmptyDelegate TerminalsListChanged;

		protected virtual void OnTerminalsListChanged()
		{
			Utils.EmptyDelegate handler = TerminalsListChanged;
			if (handler != null) handler();
		}
		/// <summary>
		/// Holds the final arrows and also the temporary drag arrow while a drag is in progress, so
		/// code that scans this list sees both.
		/// </summary>
		public List<Arrow> ArrowList { get; private set; }

		private Control _drawControl;

		/// <summary>
		/// Temporary arrow between a configurator and a MousePointerPresenter during a drag, null
		/// otherwise; GetActiveControl gives it priority over the cursor position.
		/// </summary>
		private Arrow _currentArrow;
		private BufferedGraphicsContext _context;
		private BufferedGraphics _buffer;
		private Graphics _graphics;

		/// <summary>
		/// MouseButtons.None means no drag is running; it stores the button that started the drag
		/// and is reset on every mouse-up, so pressing another button mid-drag does not start a
		/// second arrow.
		/// </summary>
		private MouseButtons PressedButton { get; set; }

		protected SchemeManager()
		{
			ArrowList = new List<Arrow>();
			Configurators = new List<VisualExpertConfigurator>();
		}
		/// <summary>
		/// Scratch list of MtPath values for ContainsLoopback, which empties it before each of its
		/// returns, including returns from its nested calls.
		/// </summary>
		private List<string> _visitedSources = new List<string>();

		/// <summary>
		/// Controls already on the surface only get mouse-up and mouse-down handlers here through
		/// AttachControls; controls added later go through AttachControl and are also registered
		/// and given hover handlers.
		/// </summary>
		public void Init(Control drawControl, Rectangle drawRectangle)
		{			
			_drawControl = drawControl;

			_context = BufferedGraphicsManager.Current;
			// The buffer is sized to the surface's client rectangle as it is at this call.
			_buffer = _context.Allocate(_drawControl.CreateGraphics(), _drawControl.ClientRectangle);
			_drawControl.Paint += (sender, args) => RedrawArrows();
			_graphics = _buffer.Graphics;

			AttachControls();
         _drawControl.ControlAdded += DrawControlOnControlAdded;
			_drawControl.MouseClick += DrawControlOnMouseClick;
			DrawRectangle = drawRectangle;

			_drawControl.MouseUp += DrawControl_OnMouseUp;
			_drawControl.MouseDown += DrawControl_OnMouseDown;
		}

		/// <summary>
		/// Handles a press on the empty surface next to a control, so a drag can start from the gap
		/// beside a configurator; when no suitable control is found, both sides stay null and
		/// AddArrow creates no arrow.
		/// </summary>
		private void DrawControl_OnMouseDown(object sender, MouseEventArgs e)
		{
			ISupportArrow start = null;
			ISupportArrow end = null;

			OnOnControlMouseDown("Down", e.Location.ToString());
			var newPressedButton = e.Button;

			// The right button is excluded because a right click is handled by MouseClick, which
			// opens the relation removal menu.
			var isNewMouseDown = (PressedButton == MouseButtons.None) && (newPressedButton != MouseButtons.Right);
			if (isNewMouseDown)
			{
				PressedButton = newPressedButton;
				var pointer = new MousePointerPresenter((Control)sender);
				var configuratorControl = GetConfiguratorControl();

				if (configuratorControl is VisualProvider)
				{
					start = configuratorControl;
					end = pointer;
					_drawControl.Cursor = Cursors.SizeAll;
				}

				if (configuratorControl is VisualProcessor)
				{
					start = pointer;
					end = configuratorControl;
					_drawControl.Cursor = Cursors.SizeAll;
				}
				_currentArrow = AddArrow(start, end);
			}
		}

		/// <summary>
		/// Samples the point 50 pixels left of the cursor for a provider and the point 50 pixels
		/// right for a processor; the provider check wins when both match.
		/// </summary>
		private VisualExpertConfigurator GetConfiguratorControl()
		{
			var leftControl = GetVisaulExpertConfiguratorAtMouse(-50);
			var rightControl = GetVisaulExpertConfiguratorAtMouse(50);
			if (leftControl is VisualProvider)
				return leftControl;
			if (rightControl is VisualProcessor)
				return rightControl;
			return null;
		}

		/// <summary>
		/// Tests the points 50 pixels to both sides of the cursor, and each hit of the opposite
		/// kind is passed to AddFinalArrow; the temporary arrow is discarded and PressedButton
		/// reset even when a different button was released.
		/// </summary>
		private void DrawControl_OnMouseUp(object sender, MouseEventArgs e)
		{
			_drawControl.Cursor = Cursors.Arrow;

			if (e.Button == PressedButton)
			{
				var startDragPoint = GetDragSourceOfCurrentArrow();
				var endPoint = GetVisaulExpertConfiguratorAtMouse(-50);
				if (IsOppositeArrowSide(startDragPoint, endPoint))
				{
					AddFinalArrow(startDragPoint, endPoint);
				}

				endPoint = GetVisaulExpertConfiguratorAtMouse(50);
				if (IsOppositeArrowSide(startDragPoint, endPoint))
				{
					AddFinalArrow(startDragPoint, endPoint);
				}
			}

			CleanCurrentArrow();
			PressedButton = MouseButtons.None;
		}

		private void DrawControlOnMouseClick(object sender, MouseEventArgs mouseEventArgs)
		{
			if (mouseEventArgs.Button == MouseButtons.Right)
				RemoveRelation(mouseEventArgs);
		}

		/// <summary>
		/// Collects every arrow under the click first, then shows one delete menu per collected
		/// arrow; SettingsChanged is raised here whether or not anything ends up deleted.
		/// </summary>
		private void RemoveRelation(MouseEventArgs mouseEventArgs)
		{
			var removedArrows = new List<Arrow>();
			foreach (Arrow arrow in ArrowList)
			{
				
				if (arrow.ContainsPoint(new Point(mouseEventArgs.X, mouseEventArgs.Y)))
				{
					removedArrows.Add(arrow);
				}
			}
			foreach (var arrow in removedArrows)
			{
				var startingPoint = arrow.StartingPoint as VisualExpertConfigurator;
				var endPoint = arrow.EndPoint as VisualExpertConfigurator;
				ShowContextMenuForRemoveRelation(mouseEventArgs, startingPoint, endPoint, arrow);
			}

			OnSettingsChanged();
		}

		private void ShowContextMenuForRemoveRelation(MouseEventArgs mouseEventArgs, VisualExpertConfigurator startingPoint, VisualExpertConfigurator endPoint, Arrow arrow)
		{
			var cm = new ContextMenu(new[]
			{
				new MenuItem("Delete relation")
			});

			var deleteRelationMenuItem = cm.MenuItems[0];
			deleteRelationMenuItem.Click += (e, o) =>
			{
				// Only a Yes answer removes the receiver entry from the source data and then
				// removes the drawn arrow.
				var mb = new MagicMB(
						  string.Format("Delete this relation ({0} -> {1})?",
							startingPoint.ExpertData.NameInScheme,
							endPoint.ExpertData.NameInScheme),
							"",
							MessageType.Warning, -1, false);
				if (mb.AskYesNo() == DialogResult.Yes)
				{
					RemoveReceiverFromSourceByArrow(arrow);
					RemoveArrow(arrow);
				}
			};
			cm.Show(DrawControl, new Point(mouseEventArgs.X, mouseEventArgs.Y));
		}

		/// <summary>
		/// Acts only when the start side holds SourceData and the end side has data; it removes the
		/// first receiver entry whose Guid equals the end side's Guid.
		/// </summary>
		private static void RemoveReceiverFromSourceByArrow(Arrow arrow)
		{
			var sourceData = arrow.StartingPoint.ExpertData as SourceData;
			if (sourceData == null)
				return;
			if (arrow.EndPoint.ExpertData == null) return;
			var elementForRemove = sourceData.Receivers.Find(r => r.Guid == arrow.EndPoint.ExpertData.Guid);
			if (elementForRemove != null)
			{
				sourceData.Receivers.Remove(elementForRemove);
			}
		}

		/// <summary>
		/// Linear search returning the first configurator whose data Guid matches, or null;
		/// GetExpertDataByGuid and GetControlByGuid run the same search.
		/// </summary>
		public ISupportArrow GetExpertConfiguratorByGuid(Guid guid)
		{
			foreach (var expert in Configurators)
			{
				if (expert.ExpertData.Guid == guid)
				{
					return expert;
				}
			}
			return null;
		}

		/// <summary>
		/// Arrows whose end is not a VisualProcessor, such as the temporary drag arrow, are
		/// skipped, so only final relations are reported.
		/// </summary>
		public List<ReceiverData> GetReceiversDataBySourceData(SourceData sourceData)
		{
			var result = new List<ReceiverData>();
			foreach (var arrow in ArrowList)
			{
				if (arrow.StartingPoint is VisualProvider && (arrow.StartingPoint as VisualProvider).ExpertData == sourceData)
				{
					var receiver = arrow.EndPoint as VisualProcessor;
					if (receiver != null)
					{
						result.Add((ReceiverData)receiver.ExpertData);
					}
				}
			}
			return result;
		}

		public List<SourceData> GetSourceDataByReceiverData(ReceiverData receiverData)
		{
			var result = new List<SourceData>();
			foreach (var arrow in ArrowList)
			{
				if (arrow.EndPoint is VisualProcessor && (arrow.EndPoint as VisualProcessor).ExpertData == receiverData)
				{
					var provider = arrow.StartingPoint as VisualProvider;
					if (provider != null)
					{
						result.Add((SourceData)provider.ExpertData);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same walk as GetSourceDataByReceiverData, but it returns the provider controls instead
		/// of their data.
		/// </summary>
		public List<VisualExpertConfigurator> GetSourcesByReceiverData(ReceiverData receiverData)
		{
			var result = new List<VisualExpertConfigurator>();
			foreach (var arrow in ArrowList)
			{
				var receiver = arrow.EndPoint as VisualProcessor;
				if (receiver != null && receiver.ExpertData == receiverData)
				{
					var provider = arrow.StartingPoint as VisualProvider;
					if (provider != null)
					{
						result.Add(provider);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same walk as GetReceiversDataBySourceData, but it returns the processor controls instead
		/// of their data.
		/// </summary>
		public List<VisualExpertConfigurator> GetReceiversBySourceData(SourceData sourceData)
		{
			var result = new List<VisualExpertConfigurator>();
			foreach (var arrow in ArrowList)
			{
				var sourceControl = arrow.StartingPoint as VisualProvider;
				if (sourceControl != null && sourceControl.ExpertData == sourceData)
				{
					var receiver = arrow.EndPoint as VisualProcessor;
					if (receiver != null)
					{
						result.Add(receiver);
					}
				}
			}
			return result;
		}

		private void AttachControls()
		{
			foreach (Control control in _drawControl.Controls)
			{
				control.MouseUp += ControlOnMouseUp;
				control.MouseDown += ControlOnMouseDown;
			}
		}

		private void DrawControlOnControlAdded(object sender, ControlEventArgs controlEventArgs)
		{
			AttachControl(controlEventArgs.Control);
		}

		/// <summary>
		/// Configurators are registered and their terminals signalled to refresh order history;
		/// every control, configurator or not, gets the mouse and hover handlers and raises
		/// TerminalsListChanged.
		/// </summary>
		public void AttachControl(Control control)
		{
			if (control is VisualExpertConfigurator)
			{
				Configurators.Add((VisualExpertConfigurator)control);
				SendUpdateOrdersHistoryCommandToTerminal(((VisualExpertConfigurator) control).ExpertData);
			}
         
			control.MouseUp += ControlOnMouseUp;
			control.MouseDown += ControlOnMouseDown;

			// Handler order matters: on enter, arrows are repainted before the hovered control is
			// recorded; on leave, the record is cleared before the repaint.
			control.MouseEnter += (sender, args) => RedrawArrows();
			control.MouseEnter += (sender, args) => HighlightControls();

			control.MouseLeave += (sender, args) => UnhighlightControls();
			control.MouseLeave += (sender, args) => RedrawArrows();
			OnTerminalsListChanged();
		}

		/// <summary>
		/// The configurator that HighlightControls last recorded as hovered; null when nothing is
		/// recorded.
		/// </summary>
		ISupportArrow _activeControl;
		/// <summary>
		/// Returns early when nothing was recorded; otherwise it clears the record and repaints.
		/// </summary>
		private void UnhighlightControls()
		{
			Log("Mouse leave");
			var activeControl = _activeControl as VisualExpertConfigurator;
			if (activeControl == null)
				return;

			// A processor's data is cast to ReceiverData and any other configurator's data to
			// SourceData.
			var linkedControls = activeControl is VisualProcessor ?
				GetSourcesByReceiverData((ReceiverData)activeControl.ExpertData) :
				(IEnumerable<VisualExpertConfigurator>)GetReceiversBySourceData((SourceData)activeControl.ExpertData);
			foreach (var configurator in linkedControls)
			{
			}

			_activeControl = null;
			RedrawArrows();
		}

		/// <summary>
		/// Returns early when the control under the cursor, or the current drag source, is the one
		/// already recorded.
		/// </summary>
		private void HighlightControls()
		{
			Log("Mouse enter");
			if (_activeControl == GetActiveControl())
				return;

			_activeControl = GetActiveControl();
			var activeControl = _activeControl as VisualExpertConfigurator;
			if (activeControl == null)
				return;

			if (activeControl is VisualProcessor)
			{
				GetSourcesByReceiverData((ReceiverData)activeControl.ExpertData);
			}
			else
			{
				GetReceiversBySourceData((SourceData)activeControl.ExpertData);
			}

		}

		/// <summary>
		/// Same drag start as the surface handler, but the pressed control itself is the fixed
		/// side; a sender that is neither a provider nor a processor leaves both sides null, so no
		/// arrow is made.
		/// </summary>
		private void ControlOnMouseDown(object sender, MouseEventArgs mouseEventArgs)
		{
			ISupportArrow start = null;
			ISupportArrow end = null;
			OnOnControlMouseDown("Down", mouseEventArgs.Location.ToString());
			var newPressedButton = mouseEventArgs.Button;
			var isNewMouseDown = (PressedButton == MouseButtons.None) && (newPressedButton != MouseButtons.Right);
			if (isNewMouseDown)
			{
				PressedButton = newPressedButton;
				var pointer = new MousePointerPresenter((Control)sender);
				if (sender is VisualProvider)
				{
					start = (VisualProvider)sender;
					end = pointer;
				}
				if (sender is VisualProcessor)
				{
					start = pointer;
					end = (VisualProcessor)sender;
				}
               _currentArrow = AddArrow(start, end);
			}
		}

		/// <summary>
		/// Unlike the surface handler, this tests only the exact cursor position for the drop
		/// target.
		/// </summary>
		private void ControlOnMouseUp(object sender, MouseEventArgs mouseEventArgs)
		{
			if (mouseEventArgs.Button == PressedButton)
			{
				var startDragPoint = GetDragSourceOfCurrentArrow();
				var endPoint = GetVisaulExpertConfiguratorAtMouse();
				if (IsOppositeArrowSide(startDragPoint, endPoint))
				{
					AddFinalArrow(startDragPoint, endPoint);
				}
			}
			CleanCurrentArrow();
			PressedButton = MouseButtons.None;
		}

		/// <summary>
		/// RemoveArrow with a null arrow still repaints, since List.Remove simply returns false for
		/// it.
		/// </summary>
		private void CleanCurrentArrow()
		{
			RemoveArrow(_currentArrow);
			_currentArrow = null;
		}

		/// <summary>
		/// Returns true only for a provider paired with a processor, in either order; a null on
		/// either side gives false.
		/// </summary>
		private bool IsOppositeArrowSide(VisualExpertConfigurator startDragPoint, Control endDragPoint)
		{
			if (startDragPoint is VisualProvider && endDragPoint is VisualProcessor)
			{
				return true;
			}
			if (startDragPoint is VisualProcessor && endDragPoint is VisualProvider)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The temporary arrow has the configurator on one end and the pointer presenter on the
		/// other, so this returns whichever end is the configurator.
		/// </summary>
		private VisualExpertConfigurator GetDragSourceOfCurrentArrow()
		{
			if (_currentArrow == null)
			{
				return null;
			}
			return (_currentArrow.StartingPoint is VisualExpertConfigurator)
				? (VisualExpertConfigurator)_currentArrow.StartingPoint
				: (VisualExpertConfigurator)_currentArrow.EndPoint;
		}

		/// <summary>
		/// Repaints the whole client area white, then draws the arrows. With no active control,
		/// every arrow is drawn with DrawArrow(false). Otherwise, only arrows touching the active
		/// control get DrawArrow(false) and are drawn last so they lie above the rest, which are
		/// drawn with DrawArrow(true).
		/// </summary>
		public void RedrawArrows()
		{
			_graphics = _buffer.Graphics;
			_graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			var bounds = _drawControl.ClientRectangle;
			_graphics.FillRectangle(Brushes.White, bounds);

			var activeControl = GetActiveControl();

			var arrowsToDraw = new List<Arrow>();
			foreach (Arrow arrow in ArrowList)
			{
				if (activeControl == null || arrow.StartingPoint == activeControl || arrow.EndPoint == activeControl)
				{

					var receiver = arrow.EndPoint as VisualProcessor;
					if (receiver != null)
					{
						var receiverData = receiver.ExpertData as ReceiverData;
						// Arrows into a receiver in ReverseMode are red, and all others are steel
						// blue; the colour is refreshed only for arrows in the drawn-last group.
						arrow.Color = receiverData != null && receiverData.ReverseMode ? Color.Red : Color.SteelBlue;
					}
					arrowsToDraw.Add(arrow);
				}
				else
				{
					arrow.DrawArrow(true);
				}
			}
			foreach (var arrow in arrowsToDraw)
			{
				arrow.DrawArrow(false);
			}

			// Any exception thrown by Render is caught and ignored.
			try
			{
				_buffer.Render();
			}
			catch
			{
			}
		}

		/// <summary>
		/// During a drag, this returns the drag's configurator end. Otherwise it returns the first
		/// configurator whose bounds contain the cursor, edges included: for a 100x40 control, the
		/// client point (100,40) counts as inside. Disposed controls are logged and skipped.
		/// </summary>
		private ISupportArrow GetActiveControl()
		{
			if (_currentArrow != null)
			{
				return (_currentArrow.StartingPoint is VisualExpertConfigurator) ? _currentArrow.StartingPoint : _currentArrow.EndPoint;
			}

			var mouseCoord = Control.MousePosition;
			foreach (var control in Configurators)
			{
				try
				{
					var mouseLocation = UiInvoker.Instance.ControlPointToClient(control, control, mouseCoord);
					if (mouseLocation.X >= 0 && mouseLocation.Y >= 0 && mouseLocation.X <= control.Width && mouseLocation.Y <= control.Height)
					{
						return control;
					}
				}
				catch (ObjectDisposedException ex)
				{
					Logger.Instance.LogException(ex, "");
				}
			}
			return null;
		}

		/// <summary>
		/// Matching ignores direction, so for sides A and B it removes A to B, B to A, and arrows
		/// whose ends are both A or both B. Source data is left unchanged and SettingsChanged is
		/// not raised.
		/// </summary>
		public void RemoveArrowBySides(ISupportArrow oneSide, ISupportArrow anotherSide)
		{
			var removedArrows = new List<Arrow>();
			foreach (Arrow arrow in ArrowList)
			{
				if (IsRequiredArrow(oneSide, anotherSide, arrow))
				{
					removedArrows.Add(arrow);
				}
			}
			foreach (var arrow in removedArrows)
			{
				ArrowList.Remove(arrow);
			}
			RedrawArrows();
		}

		public void RemoveArrowByExpertData(ExpertData oneSide, ExpertData anotherSide)
		{
			ISupportArrow oneSideControl = GetExpertConfiguratorByExpertData(oneSide);
			ISupportArrow anotherSideControl = GetExpertConfiguratorByExpertData(anotherSide);
			RemoveArrowBySides(oneSideControl, anotherSideControl);
		}

		private bool ContainsArrow(ISupportArrow oneSide, ISupportArrow anotherSide)
		{
			foreach (Arrow arrow in ArrowList)
			{
				if (IsRequiredArrow(oneSide, anotherSide, arrow))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True when both of the arrow's ends are among the two given sides, in either order.
		/// </summary>
		private static bool IsRequiredArrow(ISupportArrow oneSide, ISupportArrow anotherSide, Arrow arrow)
		{
			if (arrow.StartingPoint == oneSide ||
				 arrow.StartingPoint == anotherSide)
			{
				if (arrow.EndPoint == oneSide ||
					 arrow.EndPoint == anotherSide)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Works out which side is the provider, then returns without any change if that receiver
		/// is already listed or both sides share an MtPath. Otherwise it adds a receiver entry with
		/// lot multiplier 1 and checks for a loop. On a loop, the entry is withdrawn and the user
		/// is told; only when every check passes is the arrow drawn and SettingsChanged raised.
		/// </summary>
		public void AddFinalArrow(ISupportArrow oneSide, ISupportArrow anotherSide)
		{
			VisualProvider sourceSide;
			VisualProcessor receiverSide;
			if (oneSide is VisualProvider)
			{
				sourceSide = oneSide as VisualProvider;
				receiverSide = anotherSide as VisualProcessor;
			}
			else
			{
				sourceSide = anotherSide as VisualProvider;
				receiverSide = oneSide as VisualProcessor;
			}

			var sourceData = sourceSide.ExpertData as SourceData;
			if(sourceData.ExistsReceiverInSource(receiverSide.ExpertData.Guid))
				return;

			if(IsIncorrectSides(sourceSide.ExpertData.MtPath, receiverSide.ExpertData.MtPath))
				return;

			var receiverInfoForSource = new ReceiverInfoForSource { Guid = receiverSide.ExpertData.Guid, ReceiverLotMultiplier = 1 };
			sourceData.Receivers.Add(receiverInfoForSource);
			// The new receiver entry must already be in Receivers here, so that the loop walk can
			// follow it back to its start.
			if (ContainsLoopback(sourceData, receiverSide.ExpertData))
			{
				sourceData.Receivers.Remove(receiverInfoForSource);
				var mb = new MagicMB(Localizator.Instance.GetPhrase((int)LocalizationManagerPhrases.YouCopyTheTradesFromTheAccountATo, "You copy the trades from the account A to the account B and then copy the trades from the account B to the account A as well. That will cause the infinite copying from the first account to the second and then again to the first. Please change you copying scheme by deleting one of the accounts that form a loop."), "",
				   MessageType.Info, -1, false);
				mb.ShowDialog();
				return;                
			}         
			AddArrow(sourceSide, receiverSide);
			OnSettingsChanged();
		}

		/// <summary>
		/// Depth-first walk over MtPaths. Trace: for A to B, A is marked, source B is found, and
		/// its receiver A leads to ContainsLoopback(B, A). That call marks B and finds source A,
		/// whose new receiver entry B leads to ContainsLoopback(A, B); A is already marked, so the
		/// result is true.
		/// </summary>
		private bool ContainsLoopback(SourceData startPoint, ExpertData endPoint)
		{
			if (_visitedSources.Contains(startPoint.MtPath))
			{
				_visitedSources.Clear();
				return true;
			}

			_visitedSources.Add(startPoint.MtPath);
			// Moves from the receiver side to the source control sharing its MtPath (compared
			// case-insensitively); a receiver whose terminal is not also a source ends that
			// branch.
			var newStartingPoint = GetSourceByMtPath(endPoint.MtPath);
			if (newStartingPoint == null)
			{
				_visitedSources.Clear();
				return false;
			}
			foreach (var r in newStartingPoint.Receivers)
			{
				var receiver = GetExpertConfiguratorByGuid(r.Guid);
				if (ContainsLoopback(newStartingPoint, receiver.ExpertData))
				{
					_visitedSources.Clear();
					return true;
				}
			}

			_visitedSources.Clear();
			return false;
		}

		/// <summary>
		/// Equal paths outside tests show a warning, remove the matching arrow and return true;
		/// when Utils.IsTests is set, this always returns false.
		/// </summary>
		public bool IsIncorrectSides(string oneSide, string anotherSide)
		{
			if (oneSide == anotherSide && !Utils.IsTests)
			{
				var mb = new MagicMB(Localizator.Instance.GetPhrase(VisualExpertConfiguratorPhrases.YouCopyAccountToItself, "This account cannot copy it's own trades (you have selected the same account as Master and Slave). The relation between this account and its copy will be removed."), "",
					   MessageType.Warning, -1, false);
				mb.ShowDialog();
         
				RemoveArrowByMtPathes(oneSide, anotherSide);
				return true;
			}
		    return false;
		}

		/// <summary>
		/// With equal paths, it targets the arrow from that path to the mouse pointer presenter,
		/// which is the temporary drag arrow. Otherwise it targets the first arrow joining the two
		/// paths in either direction. At most one arrow is removed.
		/// </summary>
		public void RemoveArrowByMtPathes(string oneSide, string anotherSide)
		{
		    Arrow arrowForRemove = null;
			foreach (Arrow arrow in ArrowList)
			{
				var startingPointMtPath = arrow.StartingPoint.ExpertData.MtPath;
			    if (oneSide.Equals(anotherSide))
			    {
			        if (startingPointMtPath.Equals(oneSide) && arrow.EndPoint is MousePointerPresenter)
			        {
			            arrowForRemove = arrow;
			            break;
			        }
			        continue;
			    }
                var endPointMtPath = arrow.EndPoint.ExpertData.MtPath;

				if (startingPointMtPath == oneSide || endPointMtPath == oneSide)
				{
					if (startingPointMtPath == anotherSide || endPointMtPath == anotherSide)
					{
					    arrowForRemove = arrow;
                        break;
					}
				}
			}
		    if (arrowForRemove != null)
		    {
		        RemoveArrow(arrowForRemove);
		    }
		}

		/// <summary>
		/// ContainsArrow ignores direction, but GetArrowByStartAndEnd does not, so if only the
		/// reverse arrow exists this returns null and adds nothing. Each new arrow subscribes to
		/// both ends' ArrowPointChanged and DetachArrow, so moving either end repaints and
		/// detaching either end removes it.
		/// </summary>
		public Arrow AddArrow(ISupportArrow start, ISupportArrow end)
		{
			if (ContainsArrow(start, end))
				return GetArrowByStartAndEnd(start, end);

			if (start == null || end == null)
				return null;

			_graphics = _buffer.Graphics;
			var arrow = new Arrow(_drawControl, start, end, _graphics);

			// Any configurator on the end side is treated as a VisualProcessor holding
			// ReceiverData when choosing the colour.
			if (end is VisualExpertConfigurator)
			{
				var receiver = end as VisualProcessor;
				arrow.Color = ((receiver.ExpertData as ReceiverData).ReverseMode) ? Color.Red : Color.SteelBlue;
			}
			start.ArrowPointChanged += RedrawArrows;
			end.ArrowPointChanged += RedrawArrows;
			start.DetachArrow += () => RemoveArrow(arrow);
			end.DetachArrow += () => RemoveArrow(arrow);
			ArrowList.Add(arrow);
			RedrawArrows();
			return arrow;
		}

		private Arrow GetArrowByStartAndEnd(ISupportArrow start, ISupportArrow end)
		{
			foreach (Arrow arrow in ArrowList)
			{
				if (arrow.StartingPoint == start && arrow.EndPoint == end)
					return arrow;
			}
			return null;
		}

		/// <summary>
		/// Clears the buffer before the full repaint; an arrow that is null or absent just causes a
		/// repaint.
		/// </summary>
		public void RemoveArrow(Arrow arrow)
		{
			ArrowList.Remove(arrow);
			_graphics.Clear(Color.White);
			RedrawArrows();
		}

		/// <summary>
		/// Only forgets the registrations and arrows: controls are not disposed and source receiver
		/// lists are left as they are, unlike ClearScheme.
		/// </summary>
		public void RemoveAllArowsAndConfigurators()
		{
			Configurators.Clear();
			ArrowList.Clear();
			RedrawArrows();
		}

		/// <summary>
		/// Shifts the cursor's screen X by the offset, then descends through nested children until
		/// a configurator or nothing is found. For example, with the cursor at screen x 400 and an
		/// offset of -50, x 350 is tested.
		/// </summary>
		private VisualExpertConfigurator GetVisaulExpertConfiguratorAtMouse(int extraPointsToX = 0)
		{
			var mousePosition = Control.MousePosition;
			var correctedMousePosition = new Point(mousePosition.X + extraPointsToX,
						 mousePosition.Y);
			var clientMouseLocation = _drawControl.PointToClient(correctedMousePosition);
			var control = DrawControl.GetChildAtPoint(clientMouseLocation);
			while (control != null && !(control is VisualExpertConfigurator))
			{
				control = control.GetChildAtPoint(control.PointToClient(correctedMousePosition));
			}

			return control as VisualExpertConfigurator;
		}

		public ISupportArrow GetExpertConfiguratorByExpertData(ExpertData expertData)
		{
			foreach (var expert in Configurators)
			{
				if (expert.ExpertData == expertData)
				{
					return expert;
				}
			}
			return null;
		}

		/// <summary>
		/// If either data object has no registered control, AddArrow receives a null side and no
		/// arrow is added.
		/// </summary>
		public void AddArrowByExpertData(ExpertData start, ExpertData end)
		{
			var source = GetExpertConfiguratorByExpertData(start);
			var target = GetExpertConfiguratorByExpertData(end);
			AddArrow(source, target);
		}

		public List<ReceiverData> GetReceivers()
		{
			var list = new List<ReceiverData>();
			foreach (var control in Configurators)
			{
				var expertData = control.ExpertData;
				if (expertData is ReceiverData)
				{
					list.Add((ReceiverData)expertData);
				}
			}
			return list;
		}

		public List<SourceData> GetSources()
		{
			var list = new List<SourceData>();
			foreach (var control in Configurators)
			{
				var expertData = control.ExpertData as SourceData;
				if (expertData != null)
				{
					list.Add(expertData);
				}
			}
			return list;
		}

		/// <summary>
		/// Unregisters the control and removes its mouse-up and mouse-down handlers; its hover
		/// handlers and any arrows attached to it stay in place.
		/// </summary>
		public void DetachControl(VisualExpertConfigurator control)
		{
			if (Configurators.Contains(control))
			{
				Configurators.Remove(control);
				control.MouseUp -= ControlOnMouseUp;
				control.MouseDown -= ControlOnMouseDown;
			}
		}

		/// <summary>
		/// Clamps a point into DrawRectangle: with a rectangle at (10,20) sized 300x200, the point
		/// (5,250) becomes (10,220).
		/// </summary>
		public Point GetArrowPoint(Point point)
		{
			var currentPoint = new Point(point.X, point.Y);
			if (DrawRectangle.X > point.X)
				currentPoint.X = DrawRectangle.X;
			if (DrawRectangle.Y > point.Y)
				currentPoint.Y = DrawRectangle.Y;

			var maxY = DrawRectangle.Height + DrawRectangle.Y;
			if (maxY < point.Y)
				currentPoint.Y = maxY;

			var maxX = DrawRectangle.X + DrawRectangle.Width;
			if (maxX < point.X)
				currentPoint.X = maxX;
			return currentPoint;
		}

		public List<Arrow> GetArrowsByOneSide(ExpertData currentExpertData)
		{
			var arrows = new List<Arrow>();
			foreach (Arrow arrow in ArrowList)
			{
				if (arrow.StartingPoint.ExpertData == currentExpertData || arrow.EndPoint.ExpertData == currentExpertData)
				{
					arrows.Add(arrow);
				}
			}
			return arrows;
		}

		/// <summary>
		/// Configurators with a null or empty MtPath are left out, so the hash and path queries
		/// built on this never see them.
		/// </summary>
		public List<ExpertData> GetAllExpertData()
		{
			var expertDataList = new List<ExpertData>();
			foreach (var control in Configurators)
			{
				if (string.IsNullOrEmpty(control.ExpertData.MtPath))
				{
					continue;
				}
				expertDataList.Add(control.ExpertData);
			}
			return expertDataList;
		}

		/// <summary>
		/// True whenever at least one arrow exists, counting a temporary drag arrow.
		/// </summary>
		public bool IsValid()
		{
			if (ArrowList.Count < 1)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Removes the receiver entries from source data and then the arrows, with a single repaint
		/// at the end rather than one per arrow.
		/// </summary>
		public void RemoveArrowsByExpertData(ExpertData expertData)
		{
			var removedArrows = GetArrowsByOneSide(expertData);
			foreach (var arrow in removedArrows)
			{
				RemoveReceiverFromSourceByArrow(arrow);
				ArrowList.Remove(arrow);
			}
			RedrawArrows();
			OnSettingsChanged();
		}

		public ISupportArrow GetExpertDataByGuid(Guid guid)
		{
			foreach (var expert in Configurators)
			{
				if (expert.ExpertData.Guid == guid)
				{
					return expert;
				}
			}
			return null;
		}

		public void HideHighlight()
		{
			foreach (var control in Configurators)
			{
			}
			RedrawArrows();
		}

		/// <summary>
		/// Starts from a copy of all data that has an MtPath and removes each entry that has at
		/// least one arrow on either end.
		/// </summary>
		public List<ExpertData> GetExpertDataWithoutArrows()
		{
			var all = GetAllExpertData();
			var withoutArrows = new List<ExpertData>();
			withoutArrows.AddRange(all);
			foreach (var expertData in all)
			{
				if (GetArrowsByOneSide(expertData).Count > 0)
				{
					withoutArrows.Remove(expertData);
				}
			}
			return withoutArrows;
		}

		public VisualExpertConfigurator GetControlByGuid(Guid guid)
		{
			foreach (var expert in Configurators)
			{
				if (expert.ExpertData.Guid == guid)
				{
					return expert;
				}
			}
			return null;
		}

		/// <summary>
		/// Appends as given, with no duplicate check, no event wiring and no repaint.
		/// </summary>
		public void AddArrow(Arrow arrow)
		{
			ArrowList.Add(arrow);
		}

		/// <summary>
		/// Compares terminal hashes with ordinal equality against every registered source.
		/// </summary>
		public bool IsSource(string terminalHash)
		{
			foreach (var sourceData in GetSources())
			{
				if (sourceData.TerminalHash == terminalHash)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns an empty list when the hash is unknown or belongs to a source rather than a
		/// receiver.
		/// </summary>
		public List<string> GetSourcesForReceiver(string receiverTerminalHash)
		{
			var sources = new List<string>();
			var receiverData = GetExpertDataByHash(receiverTerminalHash);
			if (receiverData is ReceiverData)
			{
				foreach (var source in GetSourceDataByReceiverData((ReceiverData)receiverData))
				{
					sources.Add(source.TerminalHash);
				}
			}
			return sources;
		}

		private ExpertData GetExpertDataByHash(string receiverTerminalHash)
		{
			foreach (var expertData in GetAllExpertData())
			{
				if (expertData.TerminalHash == receiverTerminalHash)
				{
					return expertData;
				}
			}
			return null;
		}

		public IEnumerable<string> GetAllTerminalHashes()
		{
			var result = new List<string>();
			foreach (var expertData in GetAllExpertData())
			{
				result.Add(expertData.TerminalHash);
			}

			return result;
		}

		/// <summary>
		/// MtPath matching here and in GetSourceByMtPath uses the current culture and ignores case.
		/// </summary>
		public ReceiverData GetReceiverByMtPath(string mtPath)
		{
			foreach (var receiverData in GetReceivers())
			{
				if (string.Equals(receiverData.MtPath, mtPath, StringComparison.CurrentCultureIgnoreCase))
				    return receiverData;
			}
			return null;
		}

		public SourceData GetSourceByMtPath(string mtPath)
		{
			foreach (var sourceData in GetSources())
			{
				if (string.Equals(sourceData.MtPath, mtPath, StringComparison.CurrentCultureIgnoreCase))
					return sourceData;
			}
			return null;
		}

		public void SendUpdateOrdersHistoryCommandToAllTerminals()
		{
			foreach (var sourceData in GetSources())
			{
				SendUpdateOrdersHistoryCommandToTerminal(sourceData);
			}
			foreach (var receiverData in GetReceivers())
			{
				SendUpdateOrdersHistoryCommandToTerminal(receiverData);
			}
		}

		/// <summary>
		/// Signals a terminal by creating a marker file in its data folder, and also in its roaming
		/// folder when one is found.
		/// </summary>
		private void SendUpdateOrdersHistoryCommandToTerminal(ExpertData expertData)
		{
			if (expertData == null)
			{
				return;
			}
			SaveFileUpdateOrdersHistory(expertData.MtPath);

			var roamingDataFolder = Terminal.GetTerminalPathInRoamingFolder(expertData.MtPath);
			if (roamingDataFolder != null)
			{
				SaveFileUpdateOrdersHistory(roamingDataFolder);
			}
		}

		/// <summary>
		/// Creates or truncates an empty marker file in the Files folder under the terminal's MQ4
		/// folder, closing the handle immediately. Failures are logged and swallowed, except
		/// ThreadAbortException, which is rethrown.
		/// </summary>
		private static void SaveFileUpdateOrdersHistory(string mtDataFolder)
		{
			if (string.IsNullOrEmpty(mtDataFolder))
			{
				return;
			}

			try
			{
				using (System.IO.File.Create(System.IO.Path.Combine(System.IO.Path.Combine(Terminal.GetMQ4FolderPath(mtDataFolder), "Files"), VisualConfiguratorConstants.UPDATE_INFO_ABOUT_HISTORY_ORDERS_FILE_NAME)))
				{
				}
			}
			catch (Exception exception)
			{
				Logger.Instance.LogException(exception, "");
				if (exception is System.Threading.ThreadAbortException)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Any answer other than No proceeds. The arrows are cleared and repainted away, then every
		/// configurator is disposed and the master and slave managers are cleared; source receiver
		/// lists are not edited here.
		/// </summary>
		public void ClearScheme()
		{
			var mb = new MagicMB(Localizator.Instance.GetPhrase((int)LocalizationManagerPhrases.DoYouWantToClearCurrentCopyingScheme, "Do you want to clear current copying scheme?"), "",
				   MessageType.Warning, -1, false);

			if (mb.AskYesNo() == DialogResult.No)
				return;

			ArrowList.Clear();
			_graphics.Clear(Color.White);
			RedrawArrows();
			foreach (var configurator in Configurators)
			{
				configurator.Dispose();
			}
			Configurators.Clear();
			MastersManager.Instance.Clear();
			SlavesManager.Instance.Clear();
		}
	}
}
