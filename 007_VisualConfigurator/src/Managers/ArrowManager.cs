/*
 * Keeps the visual links ("arrows") between provider and processor configurator controls on one
 * drawing surface, and draws them through a shared off-screen buffer. Init binds the surface,
 * allocates the buffer and hooks mouse and paint events; it must run before any method that draws.
 * A mouse-down on a configurator starts a temporary arrow to a pointer presenter; the mouse-up
 * either turns it into a real provider-to-processor arrow or drops it. Hovering highlights a
 * configurator and its linked partners, and queries walk ArrowList to map master data to slave
 * data and back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using NorraLio.Controls;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.Managers
{
	/// <summary>
	/// Process-wide singleton reached through Instance; the protected constructor only sets up the
	/// two empty lists.
	/// </summary>
	public class ArrowManager
	{
		private static ArrowManager _instance;
		private Control _drawControl;
		/// <summary>
		/// The temporary arrow being dragged, or null when no drag is in progress.
		/// </summary>
		private Arrow _currentArrow = null;
		private BufferedGraphicsContext _context;
		private BufferedGraphics _buffer;
		private Graphics _graphics;
		/// <summary>
		/// The configurator that is currently highlighted; HighlightControls uses it to skip
		/// repeated work.
		/// </summary>
		private ISupportArrow _activeControl;

		public event EmptyDelegate OnControlMouseUp;

		/// <summary>
		/// Raised with the supplied type and coordinate text; handlers are copied to a local first
		/// so a concurrent unsubscribe cannot null the field between the check and the call.
		/// </summary>
		protected virtual void OnOnControlMouseUp(string type, string coord)
		{
			EmptyDelegate handler = OnControlMouseUp;
			if (handler != null) handler(type, coord);
		}

		public event EmptyDelegate OnControlMouseDown;

		protected virtual void OnOnControlMouseDown(string type, string coord)
		{
			EmptyDelegate handler = OnControlMouseDown;
			if (handler != null) handler(type, coord);
		}

		public delegate void EmptyDelegate(string type, string coord);

		public event LogDelegate SendLog;
		/// <summary>
		/// Every VisualExpertConfigurator registered through AttachControl, in the order it was
		/// added; lookups by Guid and ExpertData search this list.
		/// </summary>
		public readonly List<VisualExpertConfigurator> _configurators;

		protected virtual void Log(string message)
		{
			LogDelegate handler = SendLog;
			if (handler != null) handler(message);
		}

		public delegate void LogDelegate(string message);
		public Rectangle DrawRectangle { get; set; }
		public List<Arrow> ArrowList { get; private set; }
		/// <summary>
		/// Mouse button that began the current drag, or None when no drag is active; a second
		/// button pressed mid-drag is ignored.
		/// </summary>
		private MouseButtons PressedButton { get; set; }

		public static ArrowManager Instance
		{
			// Created lazily on first access.
			get { return _instance ?? (_instance = new ArrowManager()); }
		}

		public Control DrawControl
		{
			get
			{
				return _drawControl;
			}
			set
			{
				_drawControl = value;
			}
		}

		protected ArrowManager()
		{
			ArrowList = new List<Arrow>();
			_configurators = new List<VisualExpertConfigurator>();
		}

		/// <summary>
		/// The buffer is sized to the surface's client rectangle at this moment. Children already
		/// present only get the drag handlers, while children added later go through AttachControl
		/// and are also registered and hover-tracked.
		/// </summary>
		public void Init(Control drawControl, Rectangle drawRectangle)
		{
			_drawControl = drawControl;
			_context = BufferedGraphicsManager.Current;
			_buffer = _context.Allocate(_drawControl.CreateGraphics(), _drawControl.ClientRectangle);
			_drawControl.Paint += (sender, args) => RedrawArrows();
			_graphics = _buffer.Graphics;
			AttachControls();
			_drawControl.ControlAdded += DrawControlOnControlAdded;
			_drawControl.MouseClick += DrawControlOnMouseClick;
			DrawRectangle = drawRectangle;
		}

		private void DrawControlOnMouseClick(object sender, MouseEventArgs mouseEventArgs)
		{
			// Only a right click opens the delete menu; other clicks on the bare surface do
			// nothing here.
			if (mouseEventArgs.Button == MouseButtons.Right)
			{
				RemoveRelation(mouseEventArgs);
			}
		}

		/// <summary>
		/// Arrows under the click point are gathered first, then each one gets its own delete menu
		/// at the click point, so overlapping arrows each get a prompt.
		/// </summary>
		private void RemoveRelation(MouseEventArgs mouseEventArgs)
		{
			List<Arrow> lStorage = new List<Arrow>();
			foreach (Arrow arrow in ArrowList)
			{
				if (arrow.ContainsPoint(new Point(mouseEventArgs.X, mouseEventArgs.Y)))
				{
					lStorage.Add(arrow);
				}
			}

			foreach (Arrow stor in lStorage)
			{
				var arrow = stor;
				var startingPoint = arrow.StartingPoint as VisualExpertConfigurator;
				var endPoint = arrow.EndPoint as VisualExpertConfigurator;
				ShowContextMenuForRemoveRelation(mouseEventArgs, startingPoint, endPoint, arrow);
			}
		}

		private void ShowContextMenuForRemoveRelation(MouseEventArgs mouseEventArgs, VisualExpertConfigurator startingPoint, VisualExpertConfigurator endPoint, Arrow arrow)
		{
			var contionMenu = new ContextMenu(new[] { new MenuItem("Delete relation") });
			// The arrow is removed only after the user confirms the dialog that names both ends.
			contionMenu.MenuItems[0].Click += delegate
			{
				if (new MagicMB(string.Format("Delete this relation ({0} -> {1})?", startingPoint.ExpertData.ConfiguratorName, endPoint.ExpertData.ConfiguratorName), "", MessageType.Error, -1, false).AskYesNo() == DialogResult.Yes)
				{
					RemoveArrow(arrow);
				}
			};

			contionMenu.Show(DrawControl, new Point(mouseEventArgs.X, mouseEventArgs.Y));
		}

		/// <summary>
		/// Returns the first registered configurator whose data carries the Guid, or null if none
		/// does.
		/// </summary>
		public ISupportArrow GetExpertConfiguratorByGuid(Guid guid)
		{
			foreach (VisualExpertConfigurator conf in _configurators)
			{
				if (conf.ExpertData.Guid == guid) return conf;
			}
			return null;
		}

		/// <summary>
		/// Collects the processor data of each arrow whose provider holds masterData; arrows that
		/// do not start at a provider are skipped.
		/// </summary>
		public List<ExpertData> GetSlavesDataByMasterData(MasterData masterData)
		{
			List<ExpertData> returnlist = new List<ExpertData>();
			foreach (Arrow item in ArrowList)
			{
				if (item.StartingPoint is VisualProvider)
				{
					var provider = item.StartingPoint as VisualProvider;
					if (provider.ExpertData != masterData) continue;
					var processor = item.EndPoint as VisualProcessor;
					if (processor != null) returnlist.Add(processor.ExpertData);
				}
			}
			return returnlist;
		}

		/// <summary>
		/// Mirror of GetSlavesDataByMasterData: collects the provider data of each arrow whose
		/// processor holds slaveData.
		/// </summary>
		public List<ExpertData> GetMastersDataBySlaveData(SlaveData slaveData)
		{
			List<ExpertData> returnlist = new List<ExpertData>();
			foreach (Arrow item in ArrowList)
			{
				if (item.EndPoint is VisualProcessor)
				{
					var processor = item.EndPoint as VisualProcessor;
					if (processor.ExpertData != slaveData) continue;
					var provider = item.StartingPoint as VisualProvider;
					if (provider != null) returnlist.Add(provider.ExpertData);
				}
			}
			return returnlist;
		}

		/// <summary>
		/// Same matching as GetMastersDataBySlaveData, but it returns the provider controls, which
		/// the highlight code needs to change their selection.
		/// </summary>
		public List<VisualExpertConfigurator> GetProvidersBySlaveData(SlaveData slaveData)
		{
			List<VisualExpertConfigurator> returnlist = new List<VisualExpertConfigurator>();
			foreach (Arrow item in ArrowList)
			{
				var processor = item.EndPoint as VisualProcessor;
				if (processor == null) continue;
				if (processor.ExpertData != slaveData) continue;
				var provider = item.StartingPoint as VisualProvider;
				if (provider == null) continue;
				returnlist.Add(provider);
			}
			return returnlist;
		}

		/// <summary>
		/// Returns the processor controls linked from the provider holding masterData.
		/// </summary>
		public List<VisualExpertConfigurator> GetProcessorsByMasterData(MasterData masterData)
		{
			List<VisualExpertConfigurator> returnlist = new List<VisualExpertConfigurator>();
			foreach (Arrow item in ArrowList)
			{
				var provider = item.StartingPoint as VisualProvider;
				if (provider == null) continue;
				if (provider.ExpertData != masterData) continue;
				var processor = item.EndPoint as VisualProcessor;
				if (processor == null) continue;
				returnlist.Add(processor);
			}
			return returnlist;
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

		public void AttachControl(Control control)
		{
			if (control is VisualExpertConfigurator)
			{
				_configurators.Add(control as VisualExpertConfigurator);
			}
			control.MouseUp += ControlOnMouseUp;
			control.MouseDown += ControlOnMouseDown;

			// Enter redraws first and then highlights; leave unhighlights first and then redraws.
			// Each hover therefore repaints the arrows against the current active control.
			control.MouseEnter += (sender, args) => RedrawArrows();
			control.MouseEnter += (sender, args) => HighlightControls();
			control.MouseLeave += (sender, args) => UnhighlightControls();
			control.MouseLeave += (sender, args) => RedrawArrows();
		}

		/// <summary>
		/// Clears the selection on the active control and on every partner linked to it, then
		/// forgets it. Any configurator that is not a VisualProcessor is treated as holding
		/// MasterData.
		/// </summary>
		private void UnhighlightControls()
		{
			Log("Mouse leave");
			VisualExpertConfigurator visualExpertConfigurator = _activeControl as VisualExpertConfigurator;
			if (visualExpertConfigurator == null) return;
			visualExpertConfigurator.RemoveSelection();
			List<VisualExpertConfigurator> visaulExpertConfiguratorList =
																			visualExpertConfigurator is VisualProcessor
																				? GetProvidersBySlaveData((SlaveData)visualExpertConfigurator.ExpertData)
																				: GetProcessorsByMasterData((MasterData)visualExpertConfigurator.ExpertData);
			foreach (VisualExpertConfigurator visual in visaulExpertConfiguratorList)
			{
				visual.RemoveSelection();
			}
			_activeControl = null;
			RedrawArrows();
		}

		private void HighlightControls()
		{
			Log("Mouse enter");
			// Returns early when the mouse is still over the same control, so selection is not
			// reapplied on each enter event.
			if (_activeControl == GetActiveControl()) return;
			_activeControl = GetActiveControl();
			VisualExpertConfigurator visualExpertConfigurator = _activeControl as VisualExpertConfigurator;
			if (visualExpertConfigurator == null) return;
			visualExpertConfigurator.ShowSelection();
			List<VisualExpertConfigurator> visaulExpertConfiguratorList;
			// A processor lights up its providers and a provider lights up its processors, so the
			// whole set of its links shows at once.
			if (visualExpertConfigurator is VisualProcessor)
			{
				visaulExpertConfiguratorList = GetProvidersBySlaveData((SlaveData)visualExpertConfigurator.ExpertData);
			}
			else
			{
				visaulExpertConfiguratorList = GetProcessorsByMasterData((MasterData)visualExpertConfigurator.ExpertData);
			}
			foreach (VisualExpertConfigurator visual in visaulExpertConfiguratorList)
			{
				visual.ShowSelection();
			}
		}
		
		private void RemoveAllSelection()
		{
			foreach (VisualExpertConfigurator configurator in _configurators)
			{
				configurator.RemoveSelection();
			}
		}
		
		/// <summary>
		/// Starts a drag only when no button is already held. A provider becomes the arrow's start
		/// and the moving pointer its end, while a processor is the end with the pointer as start,
		/// so the arrow always points provider to processor. A sender that is neither leaves both
		/// sides null, AddArrow then returns null and no drag arrow exists.
		/// </summary>
		private void ControlOnMouseDown(object sender, MouseEventArgs mouseEventArgs)
		{
			ISupportArrow oneSide = null;
			ISupportArrow anotherSide = null;
			OnOnControlMouseDown("Down", mouseEventArgs.Location.ToString());
			if (PressedButton == MouseButtons.None)
			{
				PressedButton = mouseEventArgs.Button;
				var control = (Control)sender;
				var mousePresenter = new MousePointerPresenter(control);
				if (sender is VisualProvider)
				{
					oneSide = (VisualProvider)sender;
					anotherSide = mousePresenter;
				}
				if (sender is VisualProcessor)
				{
					oneSide = mousePresenter;
					anotherSide = (VisualProcessor)sender;
				}
				_currentArrow = AddArrow(oneSide, anotherSide);
			}
		}
		
		/// <summary>
		/// Windows Forms delivers MouseUp to the control that got MouseDown, so the drop target is
		/// found by hit-testing the cursor instead of using sender. The temporary arrow is cleared
		/// and the pressed button reset on every mouse-up, whether or not a link was made.
		/// </summary>
		private void ControlOnMouseUp(object sender, MouseEventArgs mouseEventArgs)
		{
		 	if (mouseEventArgs.Button == PressedButton)
		 	{
		 		var startDragPoint = GetDragSourceOfCurrentArrow();
		 		var endDragPoint = GetVisaulExpertConfiguratorAtMouse();	 
		 		if (IsOppositeArrowSide(startDragPoint, endDragPoint))
		 		{
		 			AddFinalArrow(startDragPoint, endDragPoint);
		 		}
		 	}
			CleanCurrentArrow();
		 	PressedButton = MouseButtons.None;
		}

		private void CleanCurrentArrow()
		{
			RemoveArrow(_currentArrow);
			_currentArrow = null;
		}

		/// <summary>
		/// Valid only for a provider with a processor, in either drag direction; two of the same
		/// kind, or a drop outside any configurator, yield false.
		/// </summary>
		private bool IsOppositeArrowSide(VisualExpertConfigurator startDragPoint, Control endDragPoint)
		{
 			if (startDragPoint is VisualProvider && endDragPoint is VisualProcessor) return true;
 			else if (startDragPoint is VisualProcessor && endDragPoint is VisualProvider) return true;
 			return false;
		}

		/// <summary>
		/// Returns the configurator side of the drag arrow; the other side is the mouse pointer
		/// presenter.
		/// </summary>
		private VisualExpertConfigurator GetDragSourceOfCurrentArrow()
		{
			if (_currentArrow == null) return null;
			if (_currentArrow.StartingPoint is VisualExpertConfigurator)
			{
				return (VisualExpertConfigurator) _currentArrow.StartingPoint;
			}
			return (VisualExpertConfigurator) _currentArrow.EndPoint;
		}

		/// <summary>
		/// Repaints everything on the off-screen buffer and then copies it to the screen. Arrows
		/// that touch the active control, or all arrows when none is active, get their color reset
		/// from the slave's reverse mode and are drawn last at full strength, so they sit above the
		/// pale ones.
		/// </summary>
		public void RedrawArrows()
		{
			//draw out on buffer
			_graphics = _buffer.Graphics;
			_graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			_graphics.FillRectangle(Brushes.White, _drawControl.ClientRectangle);
			ISupportArrow activeControl = GetActiveControl();
			List<Arrow> listArrow = new List<Arrow>();
			foreach (Arrow arrow in ArrowList)
			{
				if (activeControl == null || arrow.StartingPoint == activeControl || arrow.EndPoint == activeControl)
				{ //show arrows with topmost priority
					var processor = arrow.EndPoint as VisualProcessor;
					if (processor != null)
						{
							var dat = processor.ExpertData as SlaveData;
							// Red marks a slave in reverse mode and SteelBlue marks a normal one.
							arrow.Color = dat != null && dat.IsReverseMode ? Color.Red : Color.SteelBlue;
						}
					listArrow.Add(arrow);
				} 
				else 
				{ //draw pale arrow
					arrow.DrawArrow(true);
				}
			}
			foreach (Arrow arrow in listArrow)
			{
				arrow.DrawArrow(false);
			}
			//draw image on buffer to screen
			try
			{
				// Any exception from Render is caught and discarded, so the redraw returns
				// quietly.
				_buffer.Render();
			}
			catch { }
		}

		/// <summary>
		/// During a drag the active control is the dragged configurator. Otherwise the cursor's
		/// screen position is tested against each configurator's bounds, edges included, and the
		/// first hit wins. A disposed configurator is logged and skipped.
		/// </summary>
		private ISupportArrow GetActiveControl()
		{
			if (_currentArrow != null)
			{
				if (_currentArrow.StartingPoint is VisualExpertConfigurator) return _currentArrow.StartingPoint;
				return _currentArrow.EndPoint;
			}
			Point point = Control.MousePosition;
			foreach (VisualExpertConfigurator configurator in _configurators)
			{
				try
				{
					Point clientPoint = configurator.PointToClient(point);
					if (clientPoint.X >= 0 && clientPoint.Y >= 0 && clientPoint.X <= configurator.Width && clientPoint.Y <= configurator.Height)
					{
						return configurator;
					}
				}
				catch (ObjectDisposedException e)
				{
					Logger.Instance.LogException(e);
				}
			}
			return null;
		}

		/// <summary>
		/// Removes every arrow joining the two sides, in either direction, and repaints once at the
		/// end. Matches are gathered first because ArrowList cannot be changed while it is
		/// enumerated.
		/// </summary>
		public void RemoveArrowBySides(ISupportArrow oneSide, ISupportArrow anotherSide)
		{
			List<Arrow> lenthByInterations = new List<Arrow>();
			foreach (Arrow arrow in ArrowList)
			{
				if (IsRequiredArrow(oneSide, anotherSide, arrow))
				{
					lenthByInterations.Add(arrow);
				}
			}
			foreach (Arrow arrow in lenthByInterations)
			{
				ArrowList.Remove(arrow);
			}
			RedrawArrows();
		}

		public void RemoveArrowByExpertData(ExpertData oneSide, ExpertData anotherSide)
		{
			ISupportArrow oneSideSupporter = GetExpertConfiguratorByExpertData(oneSide);
			ISupportArrow anotherSideSupporter = GetExpertConfiguratorByExpertData(anotherSide);
			RemoveArrowBySides(oneSideSupporter, anotherSideSupporter);
		}
		
		private bool ContainsArrow(ISupportArrow oneSide, ISupportArrow anotherSide)
		{
			foreach (Arrow arrow in ArrowList)
			{
				if (IsRequiredArrow(oneSide, anotherSide, arrow)) return true;
			}
			return false;
		}

		/// <summary>
		/// Direction-insensitive: an arrow A to B matches both (A, B) and (B, A).
		/// </summary>
		private static bool IsRequiredArrow(ISupportArrow oneSide, ISupportArrow anotherSide, Arrow arrow)
		{
			if (arrow.StartingPoint == oneSide || arrow.StartingPoint == anotherSide)
			{
				if (arrow.EndPoint == oneSide || arrow.EndPoint == anotherSide) return true;
			}
			return false;
		}

		/// <summary>
		/// Puts the provider first and the processor second whatever order the sides come in. An
		/// arrow between two controls with the same MtPath is refused, and any existing link
		/// between those paths is removed.
		/// </summary>
		public void AddFinalArrow(ISupportArrow oneSide, ISupportArrow anotherSide)
		{
			VisualProvider start;
			VisualProcessor end;
			if (oneSide is VisualProvider)
			{
				start = oneSide as VisualProvider;
				end = anotherSide as VisualProcessor;
			}
			else
			{
				start = anotherSide as VisualProvider;
				end = oneSide as VisualProcessor;
			}
			if (IsIncorrectSides(start.ExpertData.MtPath, end.ExpertData.MtPath))
				return;
			AddArrow(start, end);
		}

		/// <summary>
		/// When both paths are equal this shows a warning, removes an existing arrow between them
		/// and returns true so the caller skips adding.
		/// </summary>
		public bool IsIncorrectSides(string oneSide, string anotherSide)
		{
			if (oneSide == anotherSide)
			{
				string warning = Localizator.Instance.GetPhrase(VisualExpertConfiguratorPhrases.ThisAccountCannotCopyItsOwnTradesYouHaveSelectedTheSameAccountAsMasterAndSlaveTheRelationBetweenThisAccountAndItsCopyWillBeRemoved, "This account cannot copy it's own trades (you have selected the same account as Master and Slave). The relation between this account and its copy will be removed.");
				new MagicMB(warning, "", MessageType.Error, -1, false).ShowDialog();
				RemoveArrowByMtPathes(oneSide, anotherSide);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Removes only the first arrow whose two ends carry the two paths, in either direction.
		/// </summary>
		public void RemoveArrowByMtPathes(string oneSide, string anotherSide)
		{
			Arrow returnArrow = null;
			foreach (Arrow arw in ArrowList)
			{
				if ((arw.StartingPoint.ExpertData.MtPath == oneSide || arw.EndPoint.ExpertData.MtPath == oneSide) && (arw.StartingPoint.ExpertData.MtPath == anotherSide || arw.EndPoint.ExpertData.MtPath == anotherSide))
				{
					returnArrow = arw;
					break;
				}
			}
			if (returnArrow != null)
			{
				RemoveArrow(returnArrow);
			}
		}

		/// <summary>
		/// No duplicate is created: if an arrow joins the sides in either direction, the one with
		/// this exact direction is returned, or null when only the reverse exists. Each new arrow
		/// redraws when either end moves and removes itself when either end raises DetachArrow.
		/// </summary>
		public Arrow AddArrow(ISupportArrow start, ISupportArrow end)
		{
			if (ContainsArrow(start, end))
				return GetArrowByStartAndEnd(start, end);
			if (start == null || end == null)
				return null;
			_graphics = _buffer.Graphics;
			var arrow = new Arrow(_drawControl, start, end, _graphics);
			if (end is VisualExpertConfigurator)
			{
				var visualSlaveConfigurator = end as VisualProcessor;
				arrow.Color = (visualSlaveConfigurator.ExpertData as SlaveData).IsReverseMode ? Color.Red : Color.SteelBlue;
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
				if (arrow.StartingPoint == start && arrow.EndPoint == end) return arrow;
			}
			return null;
		}

		/// <summary>
		/// Removing an arrow that is absent or null leaves the list unchanged; the surface is still
		/// cleared and repainted.
		/// </summary>
		public void RemoveArrow(Arrow arrow)
		{
			ArrowList.Remove(arrow);
			_graphics.Clear(Color.White);
			RedrawArrows();
		}

		/// <summary>
		/// Empties both lists so the surface shows no arrows; handlers already attached to controls
		/// stay in place.
		/// </summary>
		public void RemoveAllArowsAndConfigurators()
		{
			_configurators.Clear();
			ArrowList.Clear();
			RedrawArrows();
		}

		/// <summary>
		/// Walks down through nested children under the cursor until it reaches a configurator, or
		/// returns null if the chain ends first.
		/// </summary>
		private VisualExpertConfigurator GetVisaulExpertConfiguratorAtMouse()
		{
			Point point = _drawControl.PointToClient(Control.MousePosition);
			Control control = DrawControl.GetChildAtPoint(point);
			while (control != null && (!(control is VisualExpertConfigurator)))
			{
				control = control.GetChildAtPoint(control.PointToClient(Control.MousePosition));
			}
			return control as VisualExpertConfigurator;
		}

		/// <summary>
		/// Finds the registered configurator holding this exact ExpertData, or null.
		/// </summary>
		public ISupportArrow GetExpertConfiguratorByExpertData(ExpertData expertData)
		{
			foreach (VisualExpertConfigurator conf in _configurators)
			{
				if (conf.ExpertData == expertData) return conf;
			}
			return null;
		}

		/// <summary>
		/// If either data has no registered configurator, AddArrow gets a null side and adds
		/// nothing.
		/// </summary>
		public void AddArrowByExpertData(ExpertData start, ExpertData end)
		{
			ISupportArrow startArrow = GetExpertConfiguratorByExpertData(start);
			ISupportArrow endArrow = GetExpertConfiguratorByExpertData(end);
			AddArrow(startArrow, endArrow);
		}

		/// <summary>
		/// Data of every registered configurator holding SlaveData, in registration order.
		/// </summary>
		public List<ExpertData> GetSlaves()
		{
			List<ExpertData> returnList = new List<ExpertData>();
			foreach (VisualExpertConfigurator configurator in _configurators)
			{
				ExpertData expertData = configurator.ExpertData;
				if (expertData is SlaveData)
				{
					returnList.Add(expertData);
				}
			}
			return returnList;
		}

		public List<ExpertData> GetMasters()
		{
			List<ExpertData> returnList = new List<ExpertData>();
			foreach (VisualExpertConfigurator configurator in _configurators)
			{
				ExpertData expertData = configurator.ExpertData;
				if (expertData is MasterData)
				{
					returnList.Add(expertData);
				}
			}
			return returnList;
		}

		/// <summary>
		/// Unregisters the configurator and removes its drag handlers; its hover handlers and any
		/// arrows touching it are left as they are.
		/// </summary>
		public void DetachControl(VisualExpertConfigurator control)
		{
			if (_configurators.Contains(control))
			{
				_configurators.Remove(control);
				control.MouseUp -= ControlOnMouseUp;
				control.MouseDown -= ControlOnMouseDown;
			}
		}
		/// <summary>
		/// Clamps a point into DrawRectangle with the right and bottom edges included. Example:
		/// rectangle (10, 10, 100, 50) and point (5, 80) give (10, 60).
		/// </summary>
		public Point GetArrowPoint(Point point)
		{
			Point controlPoint = new Point(point.X, point.Y);
			if (DrawRectangle.X > point.X)
			{
				controlPoint.X = DrawRectangle.X;
			}
			if (DrawRectangle.Y > point.Y)
			{
				controlPoint.Y = DrawRectangle.Y;
			}
			int bottom = DrawRectangle.Height + DrawRectangle.Y;
			if (bottom < point.Y)
			{
				controlPoint.Y = bottom;
			}

			int right = DrawRectangle.X + DrawRectangle.Width;
			if (right < point.X)
			{
				controlPoint.X = right;
			}
			return controlPoint;
		}

		/// <summary>
		/// Arrows whose start or end holds this data, in ArrowList order.
		/// </summary>
		public List<Arrow> GetArrowsByOneSide(ExpertData currentExpertData)
		{
			List<Arrow> returnList = new List<Arrow>();
			foreach (Arrow arrow in ArrowList)
			{
				if (arrow.StartingPoint.ExpertData == currentExpertData || arrow.EndPoint.ExpertData == currentExpertData)
				{
					returnList.Add(arrow);
				}
			}
			return returnList;
		}

		/// <summary>
		/// Skips configurators whose MtPath is null or empty.
		/// </summary>
		public List<ExpertData> GetAllExpertData()
		{
			List<ExpertData> lstExpertData = new List<ExpertData>();
			foreach (VisualExpertConfigurator item in _configurators)
			{
				if (string.IsNullOrEmpty(item.ExpertData.MtPath))
				{					
				}
				else lstExpertData.Add(item.ExpertData);
			}
			return lstExpertData;
		}

		/// <summary>
		/// True once at least one arrow exists.
		/// </summary>
		public bool IsValid()
		{
			if (ArrowList.Count < 1)
			{
				return false;
			}
			return true;
		}

		public void RemoveArrowsByExpertData(ExpertData expertData)
		{
			List<Arrow> lstExpertData = GetArrowsByOneSide(expertData);
			foreach (Arrow item in lstExpertData)
			{
				ArrowList.Remove(item);
			}
			RedrawArrows();
		}

		/// <summary>
		/// Same search as GetExpertConfiguratorByGuid: the first configurator whose data has the
		/// Guid, or null.
		/// </summary>
		public ISupportArrow GetExpertDataByGuid(Guid guid)
		{
			foreach (VisualExpertConfigurator item in _configurators)
			{
				if (item.ExpertData.Guid == guid)
				{
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// Clears selection on all registered configurators; _activeControl is left unchanged.
		/// </summary>
		public void HideHighlight()
		{
			foreach (VisualExpertConfigurator configurator in _configurators)
			{
				configurator.RemoveSelection();
			}
			RedrawArrows();
		}

		/// <summary>
		/// Starts from every data item with a path and removes each one that has at least one
		/// arrow, leaving the unlinked ones.
		/// </summary>
		public List<ExpertData> GetExpertDataWithoutArrows()
		{
			List<ExpertData> lstAllExperts = GetAllExpertData();
			List<ExpertData> lstExpertWithoutArrows = new List<ExpertData>();
			lstExpertWithoutArrows.AddRange(lstAllExperts);
			foreach (ExpertData ed in lstAllExperts)
			{
				if (GetArrowsByOneSide(ed).Count > 0) lstExpertWithoutArrows.Remove(ed);
			}
			return lstExpertWithoutArrows;
		}
	}
}
