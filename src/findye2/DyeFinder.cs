/*
 * Scans a screen region for six sampled colors. Pressing Home starts a BackgroundWorker that
 * captures the desktop, finds the Resources2.dye_icon image and offsets its position by
 * titleHeight to get a start point. One of six search methods, chosen in cb, then steps through
 * points relative to that start, calling the NativeMethods pointer helpers at each and capturing a
 * small strip whose six pixels go into a Pick. Each Pick's colors are compared with the checked
 * rows of lv, and Picks with at least love matches are added to listView1, where selecting one
 * shows its colors and double-click or Enter passes its position back to mouseMove. The fields
 * love, memory, speed and click_delay are shared by the sliders, Settings.Default and the worker
 * thread, which reads UI controls only through Invoke; updating keeps load-time changes from being
 * saved.
 */
using AutoTrade.Support;
using findye2.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace findye2 {
	public partial class DyeFinder : Form {
		/// <summary>
		/// Added to the Y of the matched icon to form the start point; the X is used unchanged.
		/// </summary>
		const int titleHeight = 54;

		/// <summary>
		/// Minimum number of the six sampled colors that must match for a Pick to be listed; set
		/// from the quater slider as width / 75 and loaded from Settings.
		/// </summary>
		int love = 3;//제시 수
		/// <summary>
		/// Per-channel tolerance: a sample matches a reference color when R, G and B each differ by
		/// at most this value, e.g. 12 accepts (112,50,50) against (100,50,50) but not (113,50,50).
		/// In white and black modes it lowers the percentage threshold 82 - memory instead.
		/// </summary>
		int memory = 12;//범위
		/// <summary>
		/// Grid step in pixels for the normal, reverse and quarter searches; changeInSpeed keeps it
		/// at least 1 so the loops advance.
		/// </summary>
		int speed = 8;//속도
		/// <summary>
		/// Number of mouseDownUp calls made at each sample point before the strip is captured.
		/// </summary>
		int click_delay = 6;//클릭 간 지연


		/// <summary>
		/// Registered for Home and End in the constructor and disposed in FormClosing; its
		/// KeyPressed event starts and stops the worker.
		/// </summary>
		KeyboardHook hook = new KeyboardHook();

		#region 픽셀 좌표와 색상 정보
		/// <summary>
		/// Strip captured after each click, offset from ptrStart; the six Pixel rectangles give
		/// coordinates inside this 165x33 capture, so each X must stay under 165 and each Y under
		/// 33 or GetPixel throws.
		/// </summary>
		readonly Rectangle smallScreen = new Rectangle(30, 305, 165, 33);

		/// <summary>
		/// Only X and Y are read, as GetPixel coordinates inside the smallScreen capture; their
		/// order fixes indexes 0 to 5 of Pick.Colors and of the lbColor1 to lbColor6 displays.
		/// </summary>
		readonly Rectangle Pixel1 = new Rectangle(1, 1, 1, 1);
		readonly Rectangle Pixel2 = new Rectangle(84, 5, 1, 1);
		readonly Rectangle Pixel3 = new Rectangle(161, 3, 1, 1);
		readonly Rectangle Pixel4 = new Rectangle(1, 31, 1, 1);
		readonly Rectangle Pixel5 = new Rectangle(84, 31, 1, 1);
		readonly Rectangle Pixel6 = new Rectangle(161, 31, 1, 1);
		#endregion

		/// <summary>
		/// True while DyeFinder_Load fills lv, so ItemChecked and the changeIn methods skip saving;
		/// Load clears it before applying the slider widths.
		/// </summary>
		bool updating = true;
		/// <summary>
		/// Client coordinates where the left button went down; Point.Empty means no drag is in
		/// progress.
		/// </summary>
		public Point downPoint = Point.Empty;//폼 이동

		public DyeFinder() {
			InitializeComponent();
			hook.RegisterHotKey(findye2.ModifierKeys.None, Keys.Home);//홈 키 등록
			hook.RegisterHotKey(findye2.ModifierKeys.None, Keys.End);//엔드 키 등록
			hook.KeyPressed += new EventHandler<KeyPressedEventArgs>(hook_KeyPressed);//단축키 처리기
		}
		#region 단축키 처리기
		/// <summary>
		/// Home starts a run only when the worker is idle, so presses during a run are ignored; any
		/// other registered key, here End, requests cancellation, which the search loops see
		/// through CancellationPending because the designer sets WorkerSupportsCancellation.
		/// </summary>
		void hook_KeyPressed(object sender, KeyPressedEventArgs e) {
			//등록 키 입력 시
			if (e.Key == Keys.Home) {//실행 키
				if (!bgW.IsBusy) bgW.RunWorkerAsync();//비동기 작업 실행 (for 비프 분실 방지)
			} else {//중단 키
				bgW.CancelAsync();//정지
			}
		}
		#endregion

		/// <summary>
		/// Disables itself on its first tick; bgW_RunWorkerCompleted re-enables it after each run,
		/// so it ticks once per run.
		/// </summary>
		private void tmr_Tick(object sender, EventArgs e) {
			tmr.Enabled = false;
		}

		//색상 선별 및 클릭
		private void bgW_DoWork(object sender, DoWorkEventArgs e) {
			#region 전체 화면 캡처
			BackgroundWorker worker = sender as BackgroundWorker;
			Bitmap screenPixel = NativeMethods.CaptureDesktop(Screen.PrimaryScreen.Bounds);//전체 화면 캡쳐
			// A failed capture ends the run before any pointer call; the completed handler still
			// runs.
			if (screenPixel == null) { return; }
			#endregion
			#region 염색 시작 버튼 좌표 반환
			// FindPoints receives the whole capture, which is disposed right after because only
			// the points are kept.
			List<Point> ptr = NativeMethods.FindPoints(screenPixel, Resources2.dye_icon, 0);//패턴을 따른 좌표 값 반환
			screenPixel.Dispose();
			// Only the first found point is used; with none the run ends without the notification
			// sound.
			if (ptr.Count <= 0) { return; }//패턴을 따른 좌표 값이 없을 경우 탈출
			// Example: icon found at (400, 300) gives ptrStart (400, 354); every search offset is
			// added to this point.
			Point ptrStart = new Point(ptr[0].X, ptr[0].Y + titleHeight);//화면 (0,0) 위치를 감안한 시작점 반환
			#endregion

			// Called again after the search, whether it finished or was cancelled.
			NativeMethods.fourCornerClick();//네 모서리 클릭

			int searchResult = 0;
			// cb belongs to the UI thread, so its index is read through Invoke; if no case
			// matches, no search runs and the closing calls follow directly.
			Invoke(new MethodInvoker(delegate {
				searchResult = cb.SelectedIndex;
			}));

			switch (searchResult) {//컬러에 따른 함수
				case 0: NormalSearch(worker, ptrStart); break;
				case 1: RevSearch(worker, ptrStart); break;
				case 2: QaurterSearch(worker, ptrStart); break;
				case 3: WhiterSearch(worker, ptrStart); break;
				case 4: BlackSearch(worker, ptrStart); break;
				case 5: RandomSearch(worker, ptrStart); break;
			}

			NativeMethods.fourCornerClick();//네 모서리 클릭
			NativeMethods.releaseMouse();
			// Played after the search returns, including after a cancel; the early returns above
			// skip it.
			Stream stream = Resources2.NotiSound;
			var player = new SoundPlayer(stream);
			player.Play();
		}

		/// <summary>
		/// 일반 맵 검색 함수
		/// </summary>
		/// <param name="worker"></param>
		/// <param name="ptrStart"></param>
		public bool NormalSearch(BackgroundWorker worker, Point ptrStart) {
			//일반 탐색 함수

			//row, column
			for (int column = 0; column < 216; column += speed) {
				// With speed 8 the outer loop visits columns 0, 8, ..., 208 (27 values) and the
				// inner loop rows 0, 8, ..., 168 (22 values), 594 points; row is added to X and
				// column to Y.
				for (int row = 0; row < 175; row += speed) {
					// Checked once per point, so a cancel is seen before the next point's clicks
					// begin.
					if (worker.CancellationPending == true) { return false; }//정지

					// A player is built for each point but only played when the point is listed.
					Stream stream = Resources2.click;
					var player = new SoundPlayer(stream);
					NativeMethods.mouseMove(new Point(ptrStart.X + row, ptrStart.Y + column));
					for (int i = 0; i < click_delay; i++) {
						NativeMethods.mouseDownUp();
					}

					//픽셀 색상 정보 확보
					Bitmap screenPixel = NativeMethods.CaptureDesktop(new Rectangle(ptrStart.X + smallScreen.X, ptrStart.Y + smallScreen.Y, smallScreen.Width, smallScreen.Height));
					// Position keeps the absolute screen point that was clicked, which
					// double-click and Enter later pass back to mouseMove.
					Pick pick = new Pick(screenPixel.GetPixel(Pixel1.X, Pixel1.Y),
												screenPixel.GetPixel(Pixel2.X, Pixel2.Y),
												screenPixel.GetPixel(Pixel3.X, Pixel3.Y),
												screenPixel.GetPixel(Pixel4.X, Pixel4.Y),
												screenPixel.GetPixel(Pixel5.X, Pixel5.Y),
												screenPixel.GetPixel(Pixel6.X, Pixel6.Y), new Point(ptrStart.X + row, ptrStart.Y + column));
					screenPixel.Dispose();

					// For each of the six samples, the first checked reference row within memory
					// on all three channels is recorded and the scan of lv stops, so each sample
					// adds at most one match and Matched.Count() ranges 0 to 6.
					for (int i = 0; i < 6; i++) {//카운트 수
						Color matchingColor = pick.Colors[i];
						int sampleCount = 0;

						// The row count is read once per sample, and each row is fetched through
						// its own Invoke, so the worker waits on the UI thread once per row per
						// sample.
						Invoke(new MethodInvoker(delegate {
							sampleCount = lv.Items.Count;
						}));

						for (int j = 0; j < sampleCount; j++) {//참조된 색 리스트
							Color color = new Color();
							string name = "";
							bool ret = false;

							Invoke(new MethodInvoker(delegate {
								var tmp = lv.Items[j];
								color = tmp.BackColor;
								name = (string)tmp.Tag;
								ret = tmp.Checked;
							}));

							// Unchecked rows are skipped; with every row unchecked no sample can
							// match.
							if (ret == false) { continue; }

							if (Math.Abs(matchingColor.R - color.R) <= memory && Math.Abs(matchingColor.G - color.G) <= memory && Math.Abs(matchingColor.B - color.B) <= memory) {
								pick.addMatched(i, name);
								break;
							}
						}
					}

					// With love 3, a point where three of the six samples found a reference row is
					// listed; the row text is the matched names joined by commas and the Pick sits
					// in Tag for the detail view.
					if (pick.Matched.Count() >= love) {
						Invoke(new MethodInvoker(delegate {
							ListViewItem found = listView1.Items.Add(pick.getMatchedNames());
							found.Tag = pick;
							player.Play();
						}));
					}

				}
			}//for

			return true;
		}

		/// <summary>
		/// 역 맵 검색 함수
		/// </summary>
		/// <param name="worker"></param>
		/// <param name="ptrStart"></param>
		public bool RevSearch(BackgroundWorker worker, Point ptrStart) {
			// Walks the grid in reverse: with speed 8, columns 216, 208, ..., 8 and rows 170, 162,
			// ..., 2; both loops stop before 0, so column 0 and row 0 are not sampled. Matching
			// and listing follow NormalSearch.
			for (int column = 216; column > 0; column -= speed) {
				for (int row = 170; row > 0; row -= speed) {
					if (worker.CancellationPending == true) { return false; }//정지

					Stream stream = Resources2.click;
					var player = new SoundPlayer(stream);
					NativeMethods.mouseMove(new Point(ptrStart.X + row, ptrStart.Y + column));
					for (int i = 0; i < click_delay; i++) {
						NativeMethods.mouseDownUp();
					}

					//픽셀 색상 정보 확보
					Bitmap screenPixel = NativeMethods.CaptureDesktop(new Rectangle(ptrStart.X + smallScreen.X, ptrStart.Y + smallScreen.Y, smallScreen.Width, smallScreen.Height));
					Pick pick = new Pick(screenPixel.GetPixel(Pixel1.X, Pixel1.Y),
												screenPixel.GetPixel(Pixel2.X, Pixel2.Y),
												screenPixel.GetPixel(Pixel3.X, Pixel3.Y),
												screenPixel.GetPixel(Pixel4.X, Pixel4.Y),
												screenPixel.GetPixel(Pixel5.X, Pixel5.Y),
												screenPixel.GetPixel(Pixel6.X, Pixel6.Y), new Point(ptrStart.X + row, ptrStart.Y + column));
					screenPixel.Dispose();

					for (int i = 0; i < 6; i++) {//카운트 수
						Color matchingColor = pick.Colors[i];
						int sampleCount = 0;

						Invoke(new MethodInvoker(delegate {
							sampleCount = lv.Items.Count;
						}));

						for (int j = 0; j < sampleCount; j++) {//참조된 색 리스트
							Color color = new Color();
							string name = "";
							bool ret = false;

							Invoke(new MethodInvoker(delegate {
								var tmp = lv.Items[j];
								color = tmp.BackColor;
								name = (string)tmp.Tag;
								ret = tmp.Checked;
							}));

							if (ret == false) { continue; }

							if (Math.Abs(matchingColor.R - color.R) <= memory && Math.Abs(matchingColor.G - color.G) <= memory && Math.Abs(matchingColor.B - color.B) <= memory) {
								pick.addMatched(i, name);
								break;
							}
						}
					}

					if (pick.Matched.Count() >= love) {
						Invoke(new MethodInvoker(delegate {
							ListViewItem found = listView1.Items.Add(pick.getMatchedNames());
							found.Tag = pick;
							player.Play();
						}));
					}

				}
			}//for

			return true;
		}

		/// <summary>
		/// 사방 맵 검색 함수
		/// </summary>
		/// <param name="worker"></param>
		/// <param name="ptrStart"></param>
		public bool QaurterSearch(BackgroundWorker worker, Point ptrStart) {
			// Covers columns 0 to 107 and rows 0 to 86 and samples each point at four offsets, so
			// with speed 8 there are 14 x 11 x 4 = 616 samples.
			for (int column = 0; column < 108; column += speed) {
				for (int row = 0; row < 87; row += speed) {
					for (int i = 0; i < 4; i++) {
						// Checked once per offset, so a cancel can stop between the four offsets
						// of one point.
						if (worker.CancellationPending == true) { return false; }//정지

						// i selects the offset: 0 gives (0,0), 1 gives (127,0), 2 gives (0,127)
						// and 3 gives (127,127), added to row and column respectively.
						int movedCenterX = i == 0 ? 0 : i == 1 ? 127 : i == 2 ? 0 : 127;
						int movedCenterY = i == 0 ? 0 : i == 1 ? 0 : i == 2 ? 127 : 127;

						Stream stream = Resources2.click;
						var player = new SoundPlayer(stream);
						NativeMethods.mouseMove(new Point(ptrStart.X + row + movedCenterX, ptrStart.Y + column + movedCenterY));
						for (int j = 0; j < click_delay; j++) {
							NativeMethods.mouseDownUp();
						}

						//픽셀 색상 정보 확보
						Bitmap screenPixel = NativeMethods.CaptureDesktop(new Rectangle(ptrStart.X + smallScreen.X, ptrStart.Y + smallScreen.Y, smallScreen.Width, smallScreen.Height));
						Pick pick = new Pick(screenPixel.GetPixel(Pixel1.X, Pixel1.Y),
													screenPixel.GetPixel(Pixel2.X, Pixel2.Y),
													screenPixel.GetPixel(Pixel3.X, Pixel3.Y),
													screenPixel.GetPixel(Pixel4.X, Pixel4.Y),
													screenPixel.GetPixel(Pixel5.X, Pixel5.Y),
													screenPixel.GetPixel(Pixel6.X, Pixel6.Y), new Point(ptrStart.X + row + movedCenterX, ptrStart.Y + column + movedCenterY));
						screenPixel.Dispose();

						// The inner counters are j and k here because i holds the offset index.
						for (int j = 0; j < 6; j++) {//카운트 수
							Color matchingColor = pick.Colors[j];
							int sampleCount = 0;

							Invoke(new MethodInvoker(delegate {
								sampleCount = lv.Items.Count;
							}));

							for (int k = 0; k < sampleCount; k++) {//참조된 색 리스트
								Color color = new Color();
								string name = "";
								bool ret = false;

								Invoke(new MethodInvoker(delegate {
									var tmp = lv.Items[k];
									color = tmp.BackColor;
									name = (string)tmp.Tag;
									ret = tmp.Checked;
								}));

								if (ret == false) { continue; }

								if (Math.Abs(matchingColor.R - color.R) <= memory && Math.Abs(matchingColor.G - color.G) <= memory && Math.Abs(matchingColor.B - color.B) <= memory) {
									pick.addMatched(j, name);
									break;
								}
							}
						}

						if (pick.Matched.Count() >= love) {
							Invoke(new MethodInvoker(delegate {
								ListViewItem found = listView1.Items.Add(pick.getMatchedNames());
								found.Tag = pick;
								player.Play();
							}));
						}

					}
				}
			}//for

			return true;
		}

		/// <summary>
		/// 흰색 맵 검색 함수
		/// </summary>
		/// <param name="worker"></param>
		/// <param name="ptrStart"></param>
		public bool WhiterSearch(BackgroundWorker worker, Point ptrStart) {
			// Collects candidate points from a single 256x256 capture at ptrStart, then clicks
			// only those; memory sets a brightness threshold instead of comparing with lv.
			List<Point> list = new List<Point>();

			Bitmap screenPixel = NativeMethods.CaptureDesktop(new Rectangle(ptrStart, new Size(256, 256)));
			for (int X = 0; X < 256; ++X) {
				for (int Y = 0; Y < 256; ++Y) {
					if (worker.CancellationPending == true) { return false; }//정지

					Color c = screenPixel.GetPixel(X, Y);
					// A pixel qualifies when every channel is above 170 and no two channels differ
					// by 10 or more, e.g. (200,195,205) passes while (200,185,200) fails on R-G of
					// 15.
					if (c.R > 170 && c.G > 170 && c.B > 170 &&
							Math.Abs(c.R - c.G) < 10 && Math.Abs(c.R - c.B) < 10 && Math.Abs(c.G - c.B) < 10) {//white
						int x = X, y = Y;
						// Points past 214 are shifted back: X 230 becomes 150 and Y 220 becomes
						// 180, which can fold several pixels onto one point.
						if (x > 214) { x -= 80; }
						if (y > 214) { y -= 40; }
						Point p = new Point(x, y);
						// Exists scans the whole list for each qualifying pixel, so each point is
						// kept once.
						if (!list.Exists(e => e == p)) {
							list.Add(p);
						}
					}
				}
			}
			screenPixel.Dispose();

			for (int row = 0; row < list.Count(); row++) {
				int X = list[row].X, Y = list[row].Y;

				if (worker.CancellationPending == true) { return false; }//정지

				Stream stream = Resources2.click;
				var player = new SoundPlayer(stream);
				NativeMethods.mouseMove(new Point(ptrStart.X + X, ptrStart.Y + Y));
				for (int i = 0; i < click_delay; i++) {
					NativeMethods.mouseDownUp();
				}

				//픽셀 색상 정보 확보
				Bitmap screenPixel2 = NativeMethods.CaptureDesktop(new Rectangle(ptrStart.X + smallScreen.X, ptrStart.Y + smallScreen.Y, smallScreen.Width, smallScreen.Height));
				Pick pick = new Pick(screenPixel2.GetPixel(Pixel1.X, Pixel1.Y),
											screenPixel2.GetPixel(Pixel2.X, Pixel2.Y),
											screenPixel2.GetPixel(Pixel3.X, Pixel3.Y),
											screenPixel2.GetPixel(Pixel4.X, Pixel4.Y),
											screenPixel2.GetPixel(Pixel5.X, Pixel5.Y),
											screenPixel2.GetPixel(Pixel6.X, Pixel6.Y), new Point(ptrStart.X + X, ptrStart.Y + Y));
				screenPixel2.Dispose();

				for (int i = 0; i < 6; i++) {//카운트 수
					Color matchingColor = pick.Colors[i];
					// A sample matches when its percentage exceeds 82 - memory; with memory 12 a
					// gray of (184,184,184) scores 80 and matches as "80%", while a tinted pixel
					// scores 0 and never matches.
					int percent = GetLumiPercentage(pick.Colors[i]);
					if (percent > 82 - memory) pick.addMatched(i, percent + "%");
				}

				if (pick.Matched.Count() >= love) {
					Invoke(new MethodInvoker(delegate {
						ListViewItem found = listView1.Items.Add(pick.getMatchedNames());
						found.Tag = pick;
						player.Play();
					}));
				}
			}

			return true;
		}

		/// <summary>
		/// 검은색 맵 검색 함수
		/// </summary>
		/// <param name="worker"></param>
		/// <param name="ptrStart"></param>
		public bool BlackSearch(BackgroundWorker worker, Point ptrStart) {
			List<Point> list = new List<Point>();

			Bitmap screenPixel = NativeMethods.CaptureDesktop(new Rectangle(ptrStart, new Size(256, 256)));
			for (int X = 0; X < 256; ++X) {
				for (int Y = 0; Y < 256; ++Y) {
					if (worker.CancellationPending == true) { return false; }//정지

					Color c = screenPixel.GetPixel(X, Y);
					// Same flow as WhiterSearch with the dark test: every channel under 80 and
					// channels within 10 of each other.
					if (c.R < 80 && c.G < 80 && c.B < 80 &&
							Math.Abs(c.R - c.G) < 10 && Math.Abs(c.R - c.B) < 10 && Math.Abs(c.G - c.B) < 10) {//black
						int x = X, y = Y;
						if (x > 214) { x -= 80; }
						if (y > 214) { y -= 40; }
						Point p = new Point(x, y);
						if (!list.Exists(e => e == p)) {
							list.Add(p);
						}
					}
				}
			}
			screenPixel.Dispose();

			for (int row = 0; row < list.Count(); row++) {
				int X = list[row].X, Y = list[row].Y;

				if (worker.CancellationPending == true) { return false; }//정지

				Stream stream = Resources2.click;
				var player = new SoundPlayer(stream);
				NativeMethods.mouseMove(new Point(ptrStart.X + X, ptrStart.Y + Y));
				for (int i = 0; i < click_delay; i++) {
					NativeMethods.mouseDownUp();
				}

				//픽셀 색상 정보 확보
				Bitmap screenPixel2 = NativeMethods.CaptureDesktop(new Rectangle(ptrStart.X + smallScreen.X, ptrStart.Y + smallScreen.Y, smallScreen.Width, smallScreen.Height));
				Pick pick = new Pick(screenPixel2.GetPixel(Pixel1.X, Pixel1.Y),
											screenPixel2.GetPixel(Pixel2.X, Pixel2.Y),
											screenPixel2.GetPixel(Pixel3.X, Pixel3.Y),
											screenPixel2.GetPixel(Pixel4.X, Pixel4.Y),
											screenPixel2.GetPixel(Pixel5.X, Pixel5.Y),
											screenPixel2.GetPixel(Pixel6.X, Pixel6.Y), new Point(ptrStart.X + X, ptrStart.Y + Y));
				screenPixel2.Dispose();

				for (int i = 0; i < 6; i++) {//카운트 수
					Color matchingColor = pick.Colors[i];
					// Scored on inverted channels, so (25,25,25) gives (255-25)/230 = 100 and is
					// listed as "100%", while (255,255,255) gives 0.
					int percent = GetNegativeLumiPercentage(pick.Colors[i]);
					if (percent > 82 - memory) pick.addMatched(i, percent + "%");
				}

				if (pick.Matched.Count() >= love) {
					Invoke(new MethodInvoker(delegate {
						ListViewItem found = listView1.Items.Add(pick.getMatchedNames());
						found.Tag = pick;
						player.Play();
					}));
				}
			}

			return true;
		}

		/// <summary>
		/// 난수 맵 검색 함수
		/// </summary>
		/// <param name="worker"></param>
		/// <param name="ptrStart"></param>
		public bool RandomSearch(BackgroundWorker worker, Point ptrStart) {
			Random rand = new Random();

			// row and column are each drawn from 0 to 254, since Next excludes its upper bound;
			// speed is unused, and the loop returns only on cancellation.
			while (true) {
				if (worker.CancellationPending == true) { return false; }//정지

				int row = rand.Next(0, 255);
				int column = rand.Next(0, 255);

				Stream stream = Resources2.click;
				var player = new SoundPlayer(stream);
				NativeMethods.mouseMove(new Point(ptrStart.X + row, ptrStart.Y + column));
				for (int i = 0; i < click_delay; i++) {
					NativeMethods.mouseDownUp();
				}
				//픽셀 색상 정보 확보
				Bitmap screenPixel = NativeMethods.CaptureDesktop(new Rectangle(ptrStart.X + smallScreen.X, ptrStart.Y + smallScreen.Y, smallScreen.Width, smallScreen.Height));
				Pick pick = new Pick(screenPixel.GetPixel(Pixel1.X, Pixel1.Y),
											screenPixel.GetPixel(Pixel2.X, Pixel2.Y),
											screenPixel.GetPixel(Pixel3.X, Pixel3.Y),
											screenPixel.GetPixel(Pixel4.X, Pixel4.Y),
											screenPixel.GetPixel(Pixel5.X, Pixel5.Y),
											screenPixel.GetPixel(Pixel6.X, Pixel6.Y), new Point(ptrStart.X + row, ptrStart.Y + column));
				screenPixel.Dispose();

				for (int i = 0; i < 6; i++) {//카운트 수
					Color matchingColor = pick.Colors[i];
					int sampleCount = 0;

					Invoke(new MethodInvoker(delegate {
						sampleCount = lv.Items.Count;
					}));

					for (int j = 0; j < sampleCount; j++) {//참조된 색 리스트
						Color color = new Color();
						string name = "";
						bool ret = false;

						Invoke(new MethodInvoker(delegate {
							var tmp = lv.Items[j];
							color = tmp.BackColor;
							name = (string)tmp.Tag;
							ret = tmp.Checked;
						}));

						if (ret == false) { continue; }

						if (Math.Abs(matchingColor.R - color.R) <= memory && Math.Abs(matchingColor.G - color.G) <= memory && Math.Abs(matchingColor.B - color.B) <= memory) {
							pick.addMatched(i, name);
							break;
						}
					}
				}

				if (pick.Matched.Count() >= love) {
					Invoke(new MethodInvoker(delegate {
						ListViewItem found = listView1.Items.Add(pick.getMatchedNames());
						found.Tag = pick;
						player.Play();
					}));
				}
			}
		}

		#region 명암 퍼센테이지
		/// <summary>
		/// Returns 0 for any color whose channels differ by more than 10, otherwise the average of
		/// each channel as a whole percent of 230; e.g. (230,230,230) gives 100 and (255,250,250)
		/// gives (110+108+108)/3 = 108, so results above 100 are possible.
		/// </summary>
		private int GetLumiPercentage(Color c) {
			if (Math.Abs(c.R - c.G) > 10 || Math.Abs(c.R - c.B) > 10 || Math.Abs(c.G - c.B) > 10) { return 0; }

			int percentR = (int)(c.R / 230f * 100f);
			// A channel that truncates to 0 percent (values 0 to 2) makes the whole result 0.
			if (percentR <= 0) { return 0; }
			int percentG = (int)(c.G / 230f * 100f);
			if (percentG <= 0) { return 0; }
			int percentB = (int)(c.B / 230f * 100f);
			if (percentB <= 0) { return 0; }
			return (percentR + percentG + percentB) / 3;
		}
		/// <summary>
		/// Applies the same steps to 255 minus each channel, so darker grays score higher:
		/// (25,25,25) gives 100 and (0,0,0) gives 110, while any channel of 253 or more zeroes the
		/// result.
		/// </summary>
		private int GetNegativeLumiPercentage(Color c) {
			if (Math.Abs(c.R - c.G) > 10 || Math.Abs(c.R - c.B) > 10 || Math.Abs(c.G - c.B) > 10) { return 0; }

			int percentR = (int)((255 - c.R) / 230f * 100f);
			if (percentR <= 0) { return 0; }
			int percentG = (int)((255 - c.G) / 230f * 100f);
			if (percentG <= 0) { return 0; }
			int percentB = (int)((255 - c.B) / 230f * 100f);
			if (percentB <= 0) { return 0; }
			return (percentR + percentG + percentB) / 3;
		}
		#endregion

		#region 폼 이동
		/// <summary>
		/// The drag handlers are attached only for a borderless form, which the designer sets;
		/// base.OnLoad then raises Load, so DyeFinder_Load runs after they are attached.
		/// </summary>
		protected override void OnLoad(EventArgs e) {

			if (FormBorderStyle == FormBorderStyle.None) {
				this.MouseDown += new MouseEventHandler(handlerMouseDown);
				this.MouseMove += new MouseEventHandler(handlerMouseMove);
				this.MouseUp += new MouseEventHandler(handlerMouseUp);
			}
			base.OnLoad(e);
		}
		private void handlerMouseDown(Object sender, MouseEventArgs e) {
			if(e.Button != MouseButtons.Left) return; 
			downPoint = new Point(e.X, e.Y);//down point
		}
		//move form when user pressing mouse button
		private void handlerMouseMove(Object sender, MouseEventArgs e) {
			// Without a recorded press, moves do nothing.
			if (downPoint == Point.Empty) return;
			// Example: with Left 100 and a press at X 20, moving to X 30 sets Left to 110, keeping
			// the press point under the cursor.
			Point moved = new Point(Left + e.X - downPoint.X,
												Top + e.Y - downPoint.Y);
			Location = moved;
		}

		private void handlerMouseUp(Object sender, MouseEventArgs e) {
			if(e.Button != MouseButtons.Left) return;
			// Clearing the point ends the drag.
			downPoint = Point.Empty;
		}
		#endregion

		private void DyeFinder_Load(object sender, EventArgs e) {
			// Each line of the Colors resource is read as R/G/B/name, and a line with fewer than
			// four parts or a non-numeric channel throws. The character at the same index of
			// usecolor sets the check box, '1' checked and anything else unchecked, so the setting
			// must be at least as long as the list.
			string[] list = Resources2.Colors.Split('\n');
			string use = Settings.Default.usecolor;
			int index = 0;

			//저장된 색 리스트 불러오기
			foreach (string rgb in list) {
				//go trough the file given
				string[] colorData = rgb.Split('/');
				insertColorRow(Color.FromArgb(int.Parse(colorData[0]), int.Parse(colorData[1]), int.Parse(colorData[2])), colorData[3], use[index].Equals('1') ? true : false);
				index++;
			}

			// Cleared before the widths below are set, so each width change raises SizeChanged and
			// the changeIn methods recompute the value, show it in the label and save it; e.g.
			// range 12 gives width 60, and 60 / 5 = 12 again.
			updating = false;
			cb.SelectedIndex = 0;

			// Each width is the value times the divisor used when reading it back: 5 for range, 20
			// for speed, 75 for love.
			memory = Settings.Default.range;
			memory_area.Width = memory * 5;

			speed = Settings.Default.speed;
			speed_area.Width = speed * 20;

			love = Settings.Default.love;
			quater_area.Width = love * 75;

			click_delay = Settings.Default.delay;
		}
		//색상 리스트에 행 추가
		private void insertColorRow(Color color, string name, bool isChecked) {
			// Tag holds the bare name that the searches add to a Pick's matches; the row text also
			// shows the RGB values.
			var item = lv.Items.Add(name + ": (R:" + color.R + ", G:" + color.G + ", B:" + color.B + ")");
			item.BackColor = color;
			item.Tag = name;
			item.Checked = isChecked;
			// Brightness under 0.5 gets white text so the row stays readable on its own color.
			if (color.GetBrightness() < 0.5) {
				item.ForeColor = Color.White;
			} else {
				item.ForeColor = Color.Black;
			}
		}
		//검색 끝남
		private void bgW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			// Runs on the UI thread after each run, cancelled or not; re-enables tmr and calls
			// releaseMouse again.
			tmr.Enabled = true;
			NativeMethods.releaseMouse();
		}

		#region 퀀터 프로세싱
		private void quater_bg_Paint(object sender, PaintEventArgs e) {

		}
		/// <summary>
		/// Wired to quater_area's MouseDown; quater_area sits at X 0 inside quater_bg, so e.X here
		/// matches the panel's coordinate.
		/// </summary>
		private void space_Click(object sender, MouseEventArgs e) {
			quater_area.Width = e.X;
		}

		private void space_MouseDown(object sender, MouseEventArgs e) {
			quater_area.Width = e.X;
		}
		private void space_MouseMove(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.None) return;//버튼이 눌리지 않았을 때
			quater_area.Width = e.X;
		}
		private void space_MouseClick(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.None) return;//버튼이 눌리지 않았을 때
			quater_area.Width = e.X;
		}
		/// <summary>
		/// Runs on every width change of quater_area: clamps the width to 0 through quater_bg.Width
		/// (463) and passes it to changeInLove.
		/// </summary>
		void sc_MouseCaptureChanged(object sender, EventArgs e) {
			if (quater_area.Width > quater_bg.Width) quater_area.Width = quater_bg.Width;
			if (quater_area.Width < 0) quater_area.Width = 0;
			changeInLove(quater_area.Width);
		}

		private void changeInLove(int percentage) {
			if (updating) return;//불러오는 중의 크기 변경은 저장하지 않음
			// Width 300 gives love 4 and the full 463 gives 6; widths under 75 give 0, and then
			// every point is listed because Matched.Count() >= 0 always holds.
			love = percentage / 75;
			lbLoveButton.Text = "" + love;
			Settings.Default.love = love;
			Settings.Default.Save();
		}
		#endregion

		#region 범위 프로세싱
		/// <summary>
		/// Same pattern as the quater slider: the mouse handlers set memory_area.Width, and the
		/// SizeChanged handler clamps it and saves.
		/// </summary>
		private void memory_bg_MouseDown(object sender, MouseEventArgs e) {
			memory_area.Width = e.X;
		}

		private void memory_bg_MouseMove(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.None) return;//버튼이 눌리지 않았을 때
			memory_area.Width = e.X;
		}
		private void memory_sc_MouseCaptureChanged(object sender, EventArgs e) {
			if (memory_area.Width > memory_bg.Width) memory_area.Width = memory_bg.Width;
			if (memory_area.Width < 0) memory_area.Width = 0;
			changeInRange(memory_area.Width);
		}

		private void memory_bg_MouseClick(object sender, MouseEventArgs e) {
			memory_area.Width = e.X;
		}

		private void memory_bg_MouseCaptureChanged(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.None) return;//버튼이 눌리지 않았을 때
			memory_area.Width = e.X;
		}
		private void changeInRange(int percentage) {
			if (updating) return;//불러오는 중의 크기 변경은 저장하지 않음
			// Width 60 gives 12; the clamp to 463 caps the tolerance at 92.
			memory = percentage / 5;
			lbRangeButton.Text = "" + memory;
			Settings.Default.range = memory;
			Settings.Default.Save();
		}
		#endregion

		#region 속도 프로세싱
		private void speed_bg_MouseDown(object sender, MouseEventArgs e) {
			speed_area.Width = e.X;
		}

		private void speed_bg_MouseMove(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.None) return;//버튼이 눌리지 않았을 때
			speed_area.Width = e.X;
		}

		/// <summary>
		/// The clamped width of 463 gives at most speed 23.
		/// </summary>
		void speed_sc_MouseCaptureChanged(object sender, EventArgs e) {
			if (speed_area.Width > speed_bg.Width) speed_area.Width = speed_bg.Width;
			if (speed_area.Width < 0) speed_area.Width = 0;
			changeInSpeed(speed_area.Width);
		}

		private void changeInSpeed(int percentage) {
			if (updating) return;//불러오는 중의 크기 변경은 저장하지 않음
			speed = Math.Max(1, percentage / 20);//0이면 탐색 간격이 없어 끝나지 않음
			lbSpeedButton.Text = "" + speed;
			Settings.Default.speed = speed;
			Settings.Default.Save();
		}
		#endregion

		#region 종료 버튼
		private void lbClose_Click(object sender, EventArgs e) {
			Close();
		}
		#endregion

		#region 화면 리스트
		/// <summary>
		/// Wired to listView1, the result list; shows the selected Pick's six colors as text and
		/// swatches in lbColor1 to lbColor6, in Pixel1 to Pixel6 order. The catch absorbs any
		/// exception from the cast or the controls.
		/// </summary>
		private void lv_SelectedIndexChanged(object sender, EventArgs e) {
			#region 데이터 리스트 출력
			try {
				if (listView1.SelectedItems.Count > 0) {
					Pick pick = (Pick)listView1.SelectedItems[0].Tag;
					lbColor1.lbRGB.Text = "" + pick.Colors[0].R + ", " + pick.Colors[0].G + ", " + pick.Colors[0].B;
					lbColor2.lbRGB.Text = "" + pick.Colors[1].R + ", " + pick.Colors[1].G + ", " + pick.Colors[1].B;
					lbColor3.lbRGB.Text = "" + pick.Colors[2].R + ", " + pick.Colors[2].G + ", " + pick.Colors[2].B;
					lbColor4.lbRGB.Text = "" + pick.Colors[3].R + ", " + pick.Colors[3].G + ", " + pick.Colors[3].B;
					lbColor5.lbRGB.Text = "" + pick.Colors[4].R + ", " + pick.Colors[4].G + ", " + pick.Colors[4].B;
					lbColor6.lbRGB.Text = "" + pick.Colors[5].R + ", " + pick.Colors[5].G + ", " + pick.Colors[5].B;

					lbColor1.pColor.BackColor = pick.Colors[0];
					lbColor2.pColor.BackColor = pick.Colors[1];
					lbColor3.pColor.BackColor = pick.Colors[2];
					lbColor4.pColor.BackColor = pick.Colors[3];
					lbColor5.pColor.BackColor = pick.Colors[4];
					lbColor6.pColor.BackColor = pick.Colors[5];
				}
			} catch {

			}
			#endregion
		}
		private void lv_Click(object sender, EventArgs e) {

		}
		#endregion

		#region 포인트 이동
		/// <summary>
		/// Passes the stored absolute click point to mouseMove twice; no click helper is called.
		/// </summary>
		private void lv_DoubleClick(object sender, EventArgs e) {
			if (listView1.SelectedItems.Count > 0) {
				Pick pick = (Pick)listView1.SelectedItems[0].Tag;
				NativeMethods.mouseMove(pick.Position);
				NativeMethods.mouseMove(pick.Position);
			}
		}

		private void lv_KeyPress(object sender, KeyPressEventArgs e) {
			// (char)Keys.Enter is 13, the carriage return that KeyPress reports for Enter.
			if (e.KeyChar == (char)Keys.Enter) {
				if (listView1.SelectedItems.Count > 0) {
					Pick pick = (Pick)listView1.SelectedItems[0].Tag;
					NativeMethods.mouseMove(pick.Position);
					NativeMethods.mouseMove(pick.Position);
				}
			}
		}
		#endregion

		#region 검색 비우기
		/// <summary>
		/// Wired to the clearAll label; empties only the result list, leaving lv and its checks
		/// alone.
		/// </summary>
		private void label1_Click(object sender, EventArgs e) {
			listView1.Items.Clear();
		}
		#endregion

		#region 속도 측정 비우기
		/// <summary>
		/// Mouse handlers for speed_area, following the memory and quater pairs.
		/// </summary>
		private void speed_bg_MouseClick(object sender, MouseEventArgs e) {
			speed_area.Width = e.X;
		}

		private void speed_bg_MouseCaptureChanged(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.None) return;//버튼이 눌리지 않았을 때
			speed_area.Width = e.X;
		}

		#endregion

		#region 모든 색 선택
		/// <summary>
		/// Each check change raises ItemChecked, so the usecolor setting is rebuilt and saved once
		/// per row.
		/// </summary>
		private void btSelectAll_Click(object sender, EventArgs e) {
			foreach (ListViewItem lvi in lv.Items) {
				lvi.Checked = true;
			}

		}
		#endregion

		#region 현재 색 선택
		/// <summary>
		/// Wired to lv.SelectedIndexChanged, so selecting a color row flips its check; the event
		/// also fires when the selection empties, and the catch absorbs the out-of-range index
		/// then.
		/// </summary>
		private void btRevert_Click(object sender, EventArgs e) {
			try {
				lv.SelectedItems[0].Checked = !lv.SelectedItems[0].Checked;
			} catch { }
		}
		#endregion

		#region 리스트 전체 선택 해제
		/// <summary>
		/// Wired to the btRevert label; unchecks every row and saves the setting once per row, as
		/// btSelectAll_Click does.
		/// </summary>
		private void clearAll_Click(object sender, EventArgs e) {
			foreach (ListViewItem lvi in lv.Items) {
				lvi.Checked = false;
			}
		}
		#endregion

		#region 체크 값 저장
		/// <summary>
		/// Builds one character per lv row in list order, e.g. checked, unchecked, checked gives
		/// "101"; DyeFinder_Load reads it back by the same index.
		/// </summary>
		void updateCheckStatusToSettings() {
			if (updating) return;
			string v = "";
			foreach (ListViewItem lvi in lv.Items) {
				v += lvi.Checked ? "1" : "0";
			}
			Settings.Default.usecolor = v;
			Settings.Default.Save();
		}

		private void lv_ItemChecked(object sender, ItemCheckedEventArgs e) {
			updateCheckStatusToSettings();
		}
		#endregion

		#region 지연 설정부
		/// <summary>
		/// The dialog opens with the current click_delay; the value changes and is saved only on
		/// OK, and the dialog is disposed either way.
		/// </summary>
		private void btDelay_Click(object sender, EventArgs e) {
			frmSpeedSetting frmss = new frmSpeedSetting(click_delay);
			DialogResult dr = frmss.ShowDialog();
			if (dr == DialogResult.OK) {
				click_delay = (int)frmss.SelectedSpeed;
				Settings.Default.delay = click_delay;
				Settings.Default.Save();
			}
			frmss.Dispose();
		}
		#endregion

		/// <summary>
		/// Disposes the hotkey hook created with the form.
		/// </summary>
		private void DyeFinder_FormClosing(object sender, FormClosingEventArgs e) {
			hook.Dispose();
		}

		/// <summary>
		/// Result of one sample point: the six sampled colors, the absolute point that was clicked
		/// and the matches found; listView1 rows keep it in Tag.
		/// </summary>
		public class Pick {
			public Color[] Colors;
			public Point Position;
			/// <summary>
			/// Each entry ties a sample index from 0 to 5 to its matched name or percentage text; a
			/// sample contributes at most one entry.
			/// </summary>
			public List<Pick.Matche> Matched;

			public Pick(Color color1, Color color2, Color color3, Color color4, Color color5, Color color6, Point position) {
				Colors = new Color[] { color1, color2, color3, color4, color5, color6 };
				Position = position;
				Matched = new List<Pick.Matche>();
			}

			public void addMatched(int idx, string name) {
				Matched.Add(new Pick.Matche(idx, name));
			}

			/// <summary>
			/// Joins match names with commas: "Red" and "Blue" build "Red,Blue," and the last comma
			/// is removed; with no matches it returns the empty string.
			/// </summary>
			public string getMatchedNames() {
				string names = "";
				foreach (Pick.Matche match in Matched) {
					names = names + match.MatchName + ",";
				}
				if (names.Length == 0) return names;
				return names.Remove(names.Length - 1);
			}

			/// <summary>
			/// Pairs a sample index with the text shown for it in the result list.
			/// </summary>
			public class Matche {
				public int MatchIndex;
				public string MatchName;

				public Matche(int index, string name) {
					MatchIndex = index;
					MatchName = name;
				}
			}
		}
	}
}
