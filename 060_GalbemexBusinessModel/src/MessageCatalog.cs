/*
 * Maps names to fixed integer ids, as nested enums and two int fields inside the partial
 * MessageCatalog.Command class. Category and Group hold the ids of headings, while Design,
 * Printing and the other enums hold caption ids, most followed by a ...Description member one
 * number higher. There is no logic here: casting a member to int yields its id. Every member
 * carries an explicit value, so changing a number changes which id a name yields, while moving
 * lines around changes nothing. The ids of the separate enums interleave in one numbering, with
 * Group and Category ids often filling the single gap in front of the block they head. No enum
 * here defines a zero member, so a default-initialised value of any of them matches no name.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Command
		{
			/// <summary>
			/// Category ids sit just ahead of the blocks they head: Design 4136 is followed by
			/// Group.DesignLayout 4137 and then Design.Common.DesignMode 4138, and Form 3346 is
			/// followed by Group.FormSheet 3347 and then Form.WholePage 3348.
			/// </summary>
			public enum Category
			{
				Design		= 4136,
				File		= 3299,
				Form		= 3346,
				Help		= 4560,

				Home		= 3441,
				PrintPreview= 3325,
				/// <summary>
				/// Ribbon 4591 comes right after Help.AboutProgramDescription 4590, the last id of
				/// the Help enum.
				/// </summary>
				Ribbon		= 4591,
				SearchPane	= 4603
			}

			/// <summary>
			/// Holds no methods. It scopes the design-mode enums and two private int fields. Names
			/// reused elsewhere, such as the Design.Picture enum and the Book.Picture member, are
			/// kept apart by scope and need qualifying where both are visible.
			/// </summary>
			public sealed class Design
			{
				/// <summary>
				/// Book ids run from 4261 to 4374 in source order with one hole: 4299 is
				/// Group.BookPageLabel, between SamePageLabelsDescription 4298 and PageTitle 4300.
				/// Group.DesignBook 4260 sits just below the block and Group.DesignButton 4375 just
				/// above it.
				/// </summary>
				public enum Book
				{
					InsertBefore							= 4261,
					InsertBeforeDescription					= 4262,
					InsertAfter								= 4263,
					InsertAfterDescription					= 4264,
					/// <summary>
					/// Move takes one id and has no Description partner, so the next caption starts
					/// at the next number: Move 4265, CirculateRight 4266. Orientation, Font,
					/// TextColor, TextPlacement, Frame, WhenHot, Picture and BackgroundColor follow
					/// the same single-id pattern.
					/// </summary>
					Move									= 4265,

					CirculateRight							= 4266,
					CirculateRightDescription				= 4267,
					MoveFirst								= 4268,
					MoveFirstDescription					= 4269,
					MoveLeft								= 4270,
					MoveLeftDescription						= 4271,
					MoveRight								= 4272,
					MoveRightDescription					= 4273,
					MoveLast								= 4274,
					MoveLastDescription						= 4275,
					DeletePage								= 4276,
					DeletePageDescription					= 4277,
					Sheets									= 4278,
					SheetsDescription						= 4279,
					Orientation								= 4280,
					Rotate									= 4281,
					RotateDescription						= 4282,

					TabsOnTop								= 4283,
					TabsOnTopDescription					= 4284,
					TabsToTheLeft							= 4285,
					TabsToTheLeftDescription				= 4286,
					TabsAtTheBottom							= 4287,
					TabsAtTheBottomDescription				= 4288,
					TabsToTheRight							= 4289,
					TabsToTheRightDescription				= 4290,

					/// <summary>
					/// The label-layout pairs continue the unbroken run from 4291 to 4298. After
					/// SamePageLabelsDescription, the next Book id skips the Group.BookPageLabel id
					/// 4299.
					/// </summary>
					IndependentLocatedPageLabels			= 4291,
					IndependentLocatedPageLabelsDescription	= 4292,
					DistanceBetweenPageLabels				= 4293,
					DistanceBetweenPageLabelsDescription	= 4294,

					PicturePerPage							= 4295,
					PicturePerPageDescription				= 4296,
					SamePageLabels							= 4297,
					SamePageLabelsDescription				= 4298,

					PageTitle								= 4300,
					PageTitleDescription					= 4301,
					Font									= 4302,
					NormalFont								= 4303,
					NormalFontDescription					= 4304,
					ActivePageFont							= 4305,
					ActivePageFontDescription				= 4306,
					TextColor								= 4307,

					NormalTextColor							= 4308,
					NormalTextColorDescription				= 4309,
					ActivePageNormalTextColor				= 4310,
					ActivePageNormalTextColorDescription	= 4311,
					HotTextColor							= 4312,
					HotTextColorDescription					= 4313,
					ActivePageHotTextColor					= 4314,
					ActivePageHotTextColorDescription		= 4315,
					PressedTextColor						= 4316,
					PressedTextColorDescription				= 4317,

					TextPlacement							= 4318,
						/// <summary>
						/// The deeper indentation under TextPlacement is only layout. The enum is
						/// flat, so this member is Book.TextOnTopOfPicture and carries no link to
						/// TextPlacement beyond its neighbouring value.
						/// </summary>
						TextOnTopOfPicture						= 4319,
						TextOnTopOfPictureDescription			= 4320,
						TextAbovePicture						= 4321,
						TextAbovePictureDescription				= 4322,
						TextToTheLeftOfThePicture				= 4323,
						TextToTheLeftOfThePictureDescription	= 4324,
						TextToTheRightOfThePicture				= 4325,
						TextToTheRightOfThePictureDescription	= 4326,
						TextBelowPicture						= 4327,
						TextBelowPictureDescription				= 4328,

						LeftJustified						= 4329,
						LeftJustifiedDescription			= 4330,
						Centered							= 4331,
						CenteredDescription					= 4332,
						RightJustified						= 4333,
						RightJustifiedDescription			= 4334,
						MoveText							= 4335,
						MoveTextDescription					= 4336,
						StartPosition						= 4337,
						StartPositionDescription			= 4338,
					/// <summary>
					/// Frame 4339 takes a single id, and the members indented under it run on from
					/// 4340 to 4352. WhenHot 4346 inside that run is also a single id with no
					/// description.
					/// </summary>
					Frame								= 4339,
						e3dFrame							= 4340,
						e3dFrameDescription					= 4341,
						ComposedOfPictures					= 4342,
						ComposedOfPicturesDescription		= 4343,
						FocusRectangle						= 4344,
						FocusRectangleDescription			= 4345,
						WhenHot								= 4346,
						HotTracking							= 4347,
						HotTrackingDescription				= 4348,
						HotUnderline						= 4349,
						HotUnderlineDescription				= 4350,
						Tooltip								= 4351,
						TooltipDescription					= 4352,
					/// <summary>
					/// Book's picture and background-colour sets each cover five states, the
					/// ActivePage variants included. Each set therefore spans 11 ids: Picture 4353
					/// through PressedPictureDescription 4363, and BackgroundColor 4364 through
					/// PressedBackgroundColorDescription 4374.
					/// </summary>
					Picture								= 4353,
						NormalPicture						= 4354,
						NormalPictureDescription			= 4355,
						ActivePageNormalPicture				= 4356,
						ActivePageNormalPictureDescription	= 4357,
						HotPicture							= 4358,
						HotPictureDescription				= 4359,
						ActivePageHotPicture				= 4360,
						ActivePageHotPictureDescription		= 4361,
						PressedPicture						= 4362,
						PressedPictureDescription			= 4363,
					BackgroundColor						= 4364,
						NormalBackgroundColor				= 4365,
						NormalBackgroundColorDescription	= 4366,
						ActivePageNormalBackgroundColor		= 4367,
						ActivePageNormalBackgroundColorDescription	= 4368,
						HotBackgroundColor					= 4369,
						HotBackgroundColorDescription		= 4370,
						ActivePageHotBackgroundColor		= 4371,
						ActivePageHotBackgroundColorDescription	= 4372,
						/// <summary>
						/// PressedBackgroundColorDescription 4374 is the last Book id. The
						/// following 4375 belongs to Group.DesignButton, which precedes the Button
						/// enum.
						/// </summary>
						PressedBackgroundColor						= 4373,
						PressedBackgroundColorDescription			= 4374,
				}

				/// <summary>
				/// Button repeats Book's text, frame, picture and colour members without the
				/// ActivePage variants. Its ids run unbroken from 4376 to 4435, then 4436 is
				/// Group.ButtonRecording, and the recording commands resume at 4437.
				/// </summary>
				public enum Button
				{
					Text										= 4376,
					TextDescription								= 4377,
					Font										= 4378,
					FontDescription								= 4379,
					TextColor									= 4380,
					NormalTextColor								= 4381,
					NormalTextColorDescription					= 4382,
					HotTextColor								= 4383,
					HotTextColorDescription						= 4384,
					PressedTextColor							= 4385,
					PressedTextColorDescription					= 4386,

					/// <summary>
					/// TextPlacement 4387 is a single-id heading. The five placement pairs under it
					/// take 4388 to 4397, matching the shape of Book's placement run, 4318 to 4328.
					/// </summary>
					TextPlacement								= 4387,
						TextOnTopOfPicture						= 4388,
						TextOnTopOfPictureDescription			= 4389,
						TextAbovePicture						= 4390,
						TextAbovePictureDescription				= 4391,
						TextToTheLeftOfThePicture				= 4392,
						TextToTheLeftOfThePictureDescription	= 4393,
						TextToTheRightOfThePicture				= 4394,
						TextToTheRightOfThePictureDescription	= 4395,
						TextBelowPicture						= 4396,
						TextBelowPictureDescription				= 4397,

					LeftJustified							= 4398,
					LeftJustifiedDescription				= 4399,
					Centered								= 4400,
					CenteredDescription						= 4401,
					RightJustified							= 4402,
					RightJustifiedDescription				= 4403,
					MoveText								= 4404,
					MoveTextDescription						= 4405,
					StartPosition							= 4406,
					StartPositionDescription				= 4407,
					Frame									= 4408,
						e3dFrame							= 4409,
						e3dFrameDescription					= 4410,
						ComposedOfPictures					= 4411,
						ComposedOfPicturesDescription		= 4412,
						FocusRectangle						= 4413,
						FocusRectangleDescription			= 4414,
						WhenHot								= 4415,
						HotTracking							= 4416,
						HotTrackingDescription				= 4417,
						HotUnderline						= 4418,
						HotUnderlineDescription				= 4419,
						Tooltip								= 4420,
						TooltipDescription					= 4421,
					/// <summary>
					/// With only normal, hot and pressed states, Button's picture set spans 7 ids,
					/// 4422 to 4428, and its background-colour set likewise spans 4429 to 4435.
					/// </summary>
					Picture									= 4422,
						NormalPicture						= 4423,
						NormalPictureDescription			= 4424,
						HotPicture							= 4425,
						HotPictureDescription				= 4426,
						PressedPicture						= 4427,
						PressedPictureDescription			= 4428,
					BackgroundColor							= 4429,
						NormalBackgroundColor				= 4430,
						NormalBackgroundColorDescription	= 4431,
						HotBackgroundColor					= 4432,
						HotBackgroundColorDescription			= 4433,
						PressedBackgroundColor				= 4434,
						PressedBackgroundColorDescription	= 4435,

					/// <summary>
					/// The recording ids begin at 4437, one above Group.ButtonRecording.
					/// ExecuteDescription 4442 is the last Button id, and 4443 is
					/// Group.DesignTable, which heads the Table enum.
					/// </summary>
					StartOrStopRecording				= 4437,
					StartOrStopRecordingDescription		= 4438,
					Pause								= 4439,
					PauseDescription					= 4440,
					Execute								= 4441,
					ExecuteDescription					= 4442,
				}

				/// <summary>
				/// Table ids mostly lie between 4444 and 4509, but the font-size members use 10881
				/// to 10887. Sorting Table members by value therefore separates the font-size
				/// entries from Font 4446.
				/// </summary>
				public enum Table
				{
					CirculateViewWay											= 4444,
					CirculateViewWayDescription									= 4445,
					Font														= 4446,
					FontDescription												= 4447,
					/// <summary>
					/// FontMenu 10881 has no description. FontSize, IncreaseFontSize and
					/// DecreaseFontSize then pair up as 10882/10883, 10884/10885 and 10886/10887.
					/// </summary>
					FontMenu													= 10881,
					FontSize													= 10882,
					FontSizeDescription											= 10883,
					IncreaseFontSize											= 10884,
					IncreaseFontSizeDescription									= 10885,
					DecreaseFontSize											= 10886,
					DecreaseFontSizeDescription									= 10887,
					StandardTitleColor											= 4448,
					StandardTitleColorDescription								= 4449,
					ButtonAndFormColor											= 4450,
					ButtonAndFormColorDescription								= 4451,
					OtherPreferences											= 4452,
					OtherPreferencesDescription									= 4453,
					RememberLookUpBounds										= 4454,
					RememberLookUpBoundsDescription								= 4455,

					/// <summary>
					/// Background 4461 is written before SurroundingArea 4456, and its partner
					/// BackgroundDescription 4462 appears several lines further down. The pairing
					/// comes from the values, not the line order. SurroundingArea 4456 is a single
					/// id, followed by BackgroundColor 4457/4458 and TitleLine 4459/4460.
					/// </summary>
					Background													= 4461,
					SurroundingArea												= 4456,
					BackgroundColor												= 4457,
					BackgroundColorDescription									= 4458,
					TitleLine													= 4459,
					TitleLineDescription										= 4460,
					BackgroundDescription										= 4462,
					Frame														= 4463,
					FrameDescription											= 4464,
					Title														= 4465,
					TitleDescription											= 4466,
					TitleFont													= 4467,
					TitleFontDescription										= 4468,
					TitleColor													= 4469,
					TitleColorDescription										= 4470,
					HiddenProcessings											= 4471,
					HiddenProcessingsDescription								= 4472,
					HiddenReports												= 4473,
					HiddenReportsDescription									= 4474,

					/// <summary>
					/// The layout pairs end at ChangeLayoutDescription 4478. The next number, 4479,
					/// is Group.TableColumns, which heads the column block.
					/// </summary>
					SavePageElementLayout										= 4475,
					SavePageElementLayoutDescription							= 4476,
					ChangeLayout												= 4477,
					ChangeLayoutDescription										= 4478,

					/// <summary>
					/// Column 4480 sits one above Group.TableColumns 4479 and has no description.
					/// The column commands then pair from HideColumns 4481 through
					/// BreakValuesDescription 4498.
					/// </summary>
					Column														= 4480,
					HideColumns													= 4481,
					HideColumnsDescription										= 4482,
					UnhideColumns												= 4483,
					UnhideColumnsDescription									= 4484,
					MoveColumns													= 4485,
					MoveColumnsDescription										= 4486,
					ColumnWidth													= 4487,
					ColumnWidthDescription										= 4488,
					EntryRules													= 4489,
					EntryRulesDescription										= 4490,
					ColumnHeading												= 4491,
					ColumnHeadingDescription									= 4492,
					ColumnHeadingColor											= 4493,
					ColumnHeadingColorDescription								= 4494,
					Format														= 4495,
					FormatDescription											= 4496,
					BreakValues													= 4497,
					BreakValuesDescription										= 4498,

					/// <summary>
					/// Join 4500 follows Group.TableAdd 4499. The block ends at
					/// PermanentLookUpDescription 4509, just below Group.HomeExplorer 4510.
					/// </summary>
					Join														= 4500,
					JoinDescription												= 4501,
					Split														= 4502,
					SplitDescription											= 4503,
					Visualise													= 4504,
					VisualiseDescription										= 4505,
					AttachToCalendar											= 4506,
					AttachToCalendarDescription									= 4507,
					PermanentLookUp												= 4508,
					PermanentLookUpDescription									= 4509,
				}

				/// <summary>
				/// Explorer starts at 4511, one above Group.HomeExplorer 4510. Its only internal
				/// hole is 4525, Group.ExplorerAccess, which sits between ExportLayoutsDescription
				/// 4524 and UserAccess 4526.
				/// </summary>
				public enum Explorer
				{
					Open														= 4511,
					OpenDescription												= 4512,
					UpOneLevel													= 4513,
					UpOneLevelDescription										= 4514,
					IncludeInNavigationPanel									= 4515,
					IncludeInNavigationPanelDescription							= 4516,

					Folders														= 4517,
					FoldersDescription											= 4518,
					NewFolder													= 4519,
					NewFolderDescription										= 4520,
					Rename														= 4521,
					RenameDescription											= 4522,

					ExportLayouts												= 4523,
					ExportLayoutsDescription									= 4524,

					UserAccess													= 4526,
					UserAccessDescription										= 4527,

					User														= 4528,
					UserDescription												= 4529,
					UserGroup													= 4530,
					UserGroupDescription										= 4531,
					AllUsers													= 4532,
					AllUsersDescription											= 4533,

					/// <summary>
					/// The company pairs mirror the user pairs: an access heading with its own
					/// description, then single, group and all variants. They end at
					/// AllCompaniesDescription 4541, one below Group.HomeAndDesignPicture 4542.
					/// </summary>
					CompanyAccess												= 4534,
					CompanyAccessDescription									= 4535,
					Company														= 4536,
					CompanyDescription											= 4537,
					CompanyGroup												= 4538,
					CompanyGroupDescription										= 4539,
					AllCompanies												= 4540,
					AllCompaniesDescription										= 4541,
				}

				/// <summary>
				/// Change 4543/4544 sits between Group.HomeAndDesignPicture 4542 and
				/// Group.HomeAndDesignWebPage 4545. It is a different id from
				/// Command.Common.ChangePicture 4632.
				/// </summary>
				public enum Picture
				{
					Change														= 4543,
					ChangeDescription											= 4544
				}

				/// <summary>
				/// WebPage spans 4546 to 4553, after Group.HomeAndDesignWebPage 4545. The next id,
				/// 4554, is Group.HomeAndDesignDashboard, and after it come Design's Report fields
				/// at 4555 and 4556.
				/// </summary>
				public enum WebPage
				{
					Blank														= 4546,
					BlankDescription											= 4547,
					Address														= 4548,
					AddressDescription											= 4549,
					File														= 4550,
					FileDescription												= 4551,
					NewDocument													= 4552,
					NewDocumentDescription										= 4553,
				}

				/// <summary>
				/// Common mostly covers 4138 to 4259, with its blocks written out of numeric order.
				/// Within that range the Group ids 4180, 4205, 4232 and 4247 each fill the single
				/// gap in front of a block. Two entries lie outside it:
				/// AskForParameterValuesWhenOpeningWindow at 10793/10794 and Close at 4558/4559.
				/// </summary>
				public enum Common
				{
					/// <summary>
					/// Written first but numbered after WindowBackgroundColorDescription 4165. The
					/// five pairs take 4166 to 4175, and the SaveWindowLayout pairs continue at
					/// 4176.
					/// </summary>
					AlternativeBackground								= 4166,
					AlternativeBackgroundDescription					= 4167,
					HorizontalScrollBar									= 4168,
					HorizontalScrollBarDescription						= 4169,
					VerticalScrollBar									= 4170,
					VerticalScrollBarDescription						= 4171,
					WindowName											= 4172,
					WindowNameDescription								= 4173,
					WindowPreferences									= 4174,
					WindowPreferencesDescription						= 4175,

					DesignMode											= 4138,
					DesignModeDescription								= 4139,
					/// <summary>
					/// Location 4140 and WindowProperties 4163 are single-id headings. The move and
					/// size pairs after Location fill 4141 to 4158, and SnapToGrid follows at 4159.
					/// </summary>
					Location											= 4140,
					SnapToGrid											= 4159,
					SnapToGridDescription								= 4160,

					Parameters											= 4161,
					ParametersDescription								= 4162,
					WindowProperties									= 4163,
					WindowBackgroundColor								= 4164,
					WindowBackgroundColorDescription					= 4165,

					MovePageElements									= 4141,
					MovePageElementsDescription							= 4142,
					MovePageElementUpwards								= 4143,
					MovePageElementUpwardsDescription					= 4144,
					MovePageElementDown									= 4145,
					MovePageElementDownDescription						= 4146,
					MovePageElementLeft									= 4147,
					MovePageElementLeftDescription						= 4148,
					MovePageElementRight								= 4149,
					MovePageElementRightDescription						= 4150,


					MakePageElementLower								= 4151,
					MakePageElementLowerDescription						= 4152,
					MakePageElementHigher								= 4153,
					MakePageElementHigherDescription					= 4154,
					MakePageElementNarrower								= 4155,
					MakePageElementNarrowerDescription					= 4156,
					MakePageElementWider								= 4157,
					MakePageElementWiderDescription						= 4158,


					/// <summary>
					/// Far from the rest of Common, so a scan of the 4138 to 4259 range misses this
					/// pair.
					/// </summary>
					AskForParameterValuesWhenOpeningWindow				= 10793,
					AskForParameterValuesWhenOpeningWindowDescription	= 10794,

					/// <summary>
					/// SaveWorkspaceDescription 4179 ends this run. The next id, 4180, is
					/// Group.DesignInsert, and the Insert pairs start at 4181.
					/// </summary>
					SaveWindowLayout									= 4176,
					SaveWindowLayoutDescription							= 4177,
					SaveWorkspace										= 4178,
					SaveWorkspaceDescription							= 4179,

					/// <summary>
					/// AttachToPage 4206 comes one above Group.DesignPageElement 4205. The
					/// shortcut-key pair follows, and DeletePageElement 4210/4211 completes the run
					/// before Anchorage 4212.
					/// </summary>
					AttachToPage										= 4206,
					AttachToPageDescription								= 4207,
					ShortCutKey											= 4208,
					ShortCutKeyDescription								= 4209,

					/// <summary>
					/// Anchorage has its own description at 4213. AnchorageTopLeftRight 4216/4217
					/// is written after the 4222 pair, but by value it sits between TopLeft 4214
					/// and TopRight 4218.
					/// </summary>
					Anchorage											= 4212,
					AnchorageDescription								= 4213,
					AnchorageTopLeft									= 4214,
					AnchorageTopLeftDescription							= 4215,
					AnchorageTopRight									= 4218,
					AnchorageTopRightDescription						= 4219,
					AnchorageTopBottomLeft								= 4220,
					AnchorageTopBottomLeftDescription					= 4221,
					AnchorageTopBottomLeftRight							= 4222,
					AnchorageTopBottomLeftRightDescription				= 4223,
					AnchorageTopLeftRight								= 4216,
					AnchorageTopLeftRightDescription					= 4217,
					AnchorageTopBottomRight								= 4224,
					AnchorageTopBottomRightDescription					= 4225,
					AnchorageBottomLeft									= 4226,
					AnchorageBottomLeftDescription						= 4227,
					AnchorageBottomLeftRight							= 4228,
					AnchorageBottomLeftRightDescription					= 4229,
					AnchorageBottomRight								= 4230,
					AnchorageBottomRightDescription						= 4231,

					/// <summary>
					/// Written after the anchorage members, but 4210/4211 places it before
					/// Anchorage 4212 in value.
					/// </summary>
					DeletePageElement									= 4210,
					DeletePageElementDescription						= 4211,

					/// <summary>
					/// WidthAfterContents 4233 follows Group.DesignSize 4232. The width, height and
					/// size pairs run without gaps up to SizeAfterContentsDescription 4246.
					/// </summary>
					WidthAfterContents									= 4233,
					WidthAfterContentsDescription						= 4234,
					WidthAfterSpace										= 4235,
					WidthAfterSpaceDescription							= 4236,
					FollowRightEdge										= 4237,
					FollowRightEdgeDescription							= 4238,

					HeightAfterContents									= 4239,
					HeightAfterContentsDescription						= 4240,
					HeightAfterSpace									= 4241,
					HeightAfterSpaceDescription							= 4242,
					FollowLowerEdge										= 4243,
					FollowLowerEdgeDescription							= 4244,
					SizeAfterContents									= 4245,
					SizeAfterContentsDescription						= 4246,

					/// <summary>
					/// ViewSequence 4248 follows Group.DesignSequence 4247. The ordering pairs end
					/// at 4259, one below Group.DesignBook 4260.
					/// </summary>
					ViewSequence										= 4248,
					ViewSequenceDescription								= 4249,
					SkipPageElement										= 4250,
					SkipPageElementDescription							= 4251,
					MoveFirstSendToBack									= 4252,
					MoveFirstSendToBackDescription						= 4253,
					MoveEarlierSendBackward								= 4254,
					MoveEarlierSendBackwardDescription					= 4255,
					MoveLastBringToFront								= 4256,
					MoveLastBringToFrontDescription						= 4257,
					MoveLaterBringForward								= 4258,
					MoveLaterBringForwardDescription					= 4259,

					/// <summary>
					/// InsertTable 4185 is written first, yet InsertBook 4181 and InsertButton 4183
					/// hold lower ids. The whole Insert run spans 4181 to 4204, right after
					/// Group.DesignInsert 4180.
					/// </summary>
					InsertTable											= 4185,
					InsertTableDescription								= 4186,
					InsertFirms											= 4187,
					InsertFirmsDescription								= 4188,
					InsertFolders										= 4189,
					InsertFoldersDescription							= 4190,
					InsertLayouts										= 4191,
					InsertLayoutsDescription							= 4192,
					InsertPicture										= 4193,
					InsertPictureDescription							= 4194,
					InsertFirmDependentPicture							= 4195,
					InsertFirmDependentPictureDescription				= 4196,
					InsertWebPage										= 4197,
					InsertWebPageDescription							= 4198,
					InsertBook											= 4181,
					InsertBookDescription								= 4182,
					InsertButton										= 4183,
					InsertButtonDescription								= 4184,
					InsertDashboard										= 4199,
					InsertDashboardDescription							= 4200,
					InsertCalendar										= 4201,
					InsertCalendarDescription							= 4202,
					InsertNetControl									= 4203,
					InsertNetControlDescription							= 4204,

					/// <summary>
					/// Close 4558/4559 follows Group.DesignClosing 4557, and Category.Help 4560
					/// comes right after it.
					/// </summary>
					Close												= 4558,
					CloseDescription									= 4559
				}

				/// <summary>
				/// Unlike the other entries, these are private instance int fields of Design, not
				/// enum members or constants. They are readable only from code inside Design and
				/// only through an instance. Their values, 4555 and 4556, fall between
				/// Group.HomeAndDesignDashboard 4554 and Group.DesignClosing 4557.
				/// </summary>
				private int Report										= 4555;
				private int ReportDescription							= 4556;
			}

			/// <summary>
			/// Group ids head subgroups of the command blocks and are listed by name prefix, not by
			/// value. Many sit one below the first id of what they precede: FormFont 3371 before
			/// Form.Font 3372, and TableColumns 4479 before Table.Column 4480.
			/// </summary>
			public enum Group
			{
				DesignBook													= 4260,
				DesignButton												= 4375,
				DesignTable													= 4443,
				DesignClosing												= 4557,
				DesignInsert												= 4180,
				DesignLayout												= 4137,
				DesignPageElement											= 4205,
				DesignSequence												= 4247,
				DesignSize													= 4232,

				/// <summary>
				/// Each Form group id fills a gap inside the Form enum's numbering, from FormSheet
				/// 3347 after Category.Form 3346 up to FormClosing 3438 before CloseFormEditing
				/// 3439.
				/// </summary>
				FormAlignment												= 3383,
				FormAppearance												= 3391,
				FormClosing													= 3438,
				FormElements												= 3354,
				FormFont													= 3371,
				FormSequence												= 3429,
				FormSheet													= 3347,

				/// <summary>
				/// TablePrinting 4027 is one below Printing.PrintDestinations' first id, 4028.
				/// </summary>
				TableAdd													= 4499,
				TableColumns												= 4479,
				TablePrinting												= 4027,
				TableProcessings											= 3617,

				BookPageLabel												= 4299,
				ButtonRecording												= 4436,

				/// <summary>
				/// No enum block here starts at 4555. The next ids after this one are Design's
				/// private Report fields.
				/// </summary>
				HomeAndDesignDashboard										= 4554,
				HomeAndDesignPicture										= 4542,
				HomeAndDesignSearching										= 3595,
				HomeAndDesignSorting										= 3610,
				HomeAndDesignWebPage										= 4545,
				HomeCompany													= 3442,
				HomeDesign													= 3564,
				HomeEditing													= 3565,
				HomeNavigation												= 3481,
				HomeSaving													= 3594,

				/// <summary>
				/// PrintPreviewPrinting 3326 lies between Category.PrintPreview 3325 and
				/// PrintDestinations.PreviewAgain 3327. PrintPreviewZooming 3329 follows
				/// PreviewAgainDescription 3328.
				/// </summary>
				PrintPreviewClosing											= 3343,
				PrintPreviewNavigation										= 3338,
				PrintPreviewPrinting										= 3326,
				PrintPreviewZooming											= 3329,

				ExplorerAccess												= 4525,
				HomeExplorer												= 4510,
			}

			/// <summary>
			/// File ids run unbroken from 3300 to 3324. Description 3300 has no caption partner in
			/// this enum and comes directly after Category.File 3299.
			/// </summary>
			public enum File
			{
				Description										= 3300,
				NewLayout										= 3301,
				NewLayoutDescription							= 3302,
				Explorer										= 3303,
				ExplorerDescription								= 3304,
				StartWindow										= 3305,
				StartWindowDescription							= 3306,
				Save											= 3307,
				SaveDescription									= 3308,
				SaveAll											= 3309,
				SaveAllDescription								= 3310,
				OkAndNext										= 3311,
				OkAndNextDescription							= 3312,
				Discard											= 3313,
				DiscardDescription								= 3314,
				Close											= 3315,
				CloseDescription								= 3316,
				CloseAllButThis									= 3317,
				CloseAllButThisDescription						= 3318,
				CloseAll										= 3319,
				CloseAllDescription								= 3320,

				SwitchUser										= 3321,
				SwitchUserDescription							= 3322,
				/// <summary>
				/// ExitDescription 3324 is the last File id. The following 3325 is
				/// Category.PrintPreview.
				/// </summary>
				Exit											= 3323,
				ExitDescription									= 3324,

			}

			/// <summary>
			/// Form ids lie between Category.Form 3346 and Group.FormClosing 3438. The sub-blocks
			/// are separated by the group ids FormSheet 3347, FormElements 3354, FormFont 3371,
			/// FormAlignment 3383, FormAppearance 3391 and FormSequence 3429.
			/// </summary>
			public enum Form
			{
				WholePage										= 3348,
				WholePageDescription							= 3349,
				Margins											= 3350,
				MarginsDescription								= 3351,
				GridLines										= 3352,
				GridLinesDescription							= 3353,
				MacroFunctions									= 3355,
				MacroFunctionsDescription						= 3356,
				Text											= 3357,
				TextDescription									= 3358,
				Line											= 3359,
				LineDescription									= 3360,
				Rectangle										= 3361,
				RectangleDescription							= 3362,

				RoundedRectangle								= 3363,
				RoundedRectangleDescription						= 3364,

				Oval											= 3365,
				OvalDescription									= 3366,
				Bitmap											= 3367,
				BitmapDescription								= 3368,
				Arrow											= 3369,
				ArrowDescription								= 3370,


				/// <summary>
				/// Font 3372 and Justify 3384 are single-id headings. The font pairs fill 3373 to
				/// 3382, and the alignment pairs fill 3385 to 3390.
				/// </summary>
				Font											= 3372,

				FontIncrease									= 3373,
				FontIncreaseDescription							= 3374,
				FontDecrease									= 3375,
				FontDecreaseDescription							= 3376,
				FontOther										= 3377,
				FontOtherDescription							= 3378,
				FontBold										= 3379,
				FontBoldDescription								= 3380,
				FontItalic										= 3381,
				FontItalicDescription							= 3382,

				Justify											= 3384,
				AlignLeft										= 3385,
				AlignLeftDescription							= 3386,
				Center											= 3387,
				CenterDescription								= 3388,
				AlignRight										= 3389,
				AlignRightDescription							= 3390,
				/// <summary>
				/// ForegroundColor 3401 is written before the line-size members, although they hold
				/// the lower ids 3392 to 3400. It heads six colour pairs, 3402 to 3413.
				/// BackgroundColor 3414 heads seven pairs, 3415 to 3428, because Transparent is
				/// added.
				/// </summary>
				ForegroundColor									= 3401,
				WhiteForegroundColor							= 3402,
				WhiteForegroundColorDescription					= 3403,
				LightGrayForegroundColor						= 3404,
				LightGrayForegroundColorDescription				= 3405,
				GrayForegroundColor								= 3406,
				GrayForegroundColorDescription					= 3407,
				DarkGrayForegroundColor							= 3408,
				DarkGrayForegroundColorDescription				= 3409,
				BlackForegroundColor							= 3410,
				BlackForegroundColorDescription					= 3411,
				OtherForegroundColor							= 3412,
				OtherForegroundColorDescription					= 3413,
				BackgroundColor									= 3414,
				TransparentBackgroundColor						= 3415,
				TransparentBackgroundColorDescription			= 3416,
				WhiteBackgroundColor							= 3417,
				WhiteBackgroundColorDescription					= 3418,
				LightGrayBackgroundColor						= 3419,
				LightGrayBackgroundColorDescription				= 3420,
				GrayBackgroundColor								= 3421,
				GrayBackgroundColorDescription					= 3422,
				DarkGrayBackgroundColor							= 3423,
				DarkGrayBackgroundColorDescription				= 3424,
				BlackBackgroundColor							= 3425,
				BlackBackgroundColorDescription					= 3426,
				OtherBackgroundColor							= 3427,
				OtherBackgroundColorDescription					= 3428,

				/// <summary>
				/// Written before LineSize 3392, but one above it in value. LineSize is the
				/// single-id heading, and the four size pairs run from 3393 to 3400.
				/// </summary>
				InvisibleLineSize								= 3393,
				InvisibleLineSizeDescription					= 3394,

				LineSize										= 3392,
				SingleLineSize									= 3395,
				SingleLineSizeDescription						= 3396,
				DoubleLineSize									= 3397,
				DoubleLineSizeDescription						= 3398,
				OtherLineSize									= 3399,
				OtherLineSizeDescription						= 3400,

				/// <summary>
				/// SendToBack is written first, but the ordering pairs ascend in the opposite
				/// order: BringToFront 3430, BringForward 3432, SendBackward 3434, SendToBack 3436.
				/// </summary>
				SendToBack										= 3436,
				SendToBackDescription							= 3437,
				SendBackward									= 3434,
				SendBackwardDescription							= 3435,
				BringToFront									= 3430,
				BringToFrontDescription							= 3431,
				BringForward									= 3432,
				BringForwardDescription							= 3433,

				/// <summary>
				/// CloseFormEditing 3439 sits one above Group.FormClosing 3438. Its description
				/// 3440 is the last Form id, just below Category.Home 3441.
				/// </summary>
				CloseFormEditing								= 3439,
				CloseFormEditingDescription						= 3440
			}

			/// <summary>
			/// Holds no members of its own, only the print enums. The ranges noted on Associate
			/// through Tax join end to end from 4066 to 4135, right after PrintDestinations' 4028
			/// to 4065 and right before Category.Design 4136.
			/// </summary>
			public sealed class Printing
			{
				/// <summary>
				/// Apart from PreviewAgain, this enum's pairs fill 4028 to 4065 without gaps. The
				/// first id is one above Group.TablePrinting 4027.
				/// </summary>
				public enum PrintDestinations
				{
					ForwardPrintCommandsToTheMainPageElement					= 4028,
					ForwardPrintCommandsToTheMainPageElementDescription	= 4029,
					CurrentReport												= 4030,
					CurrentReportDescription									= 4031,
					PageElementPrintout											= 4032,
					PageElementPrintoutDescription								= 4033,
					ReportParameters											= 4034,
					ReportParametersDescription									= 4035,
					Form														= 4036,
					FormDescription												= 4037,
					Printer														= 4038,
					PrinterDescription											= 4039,
					PageSetup													= 4040,
					PageSetupDescription										= 4041,
					PrintPreview												= 4042,
					PrintPreviewDescription										= 4043,
					CurrentPrintDestination										= 4044,
					CurrentPrintDestinationDescription							= 4045,
					PrintToDefinedDestinations									= 4046,
					PrintToDefinedDestinationsDescription						= 4047,
					PrintToPrinter												= 4048,
					PrintToPrinterDescription									= 4049,
					QuickPrint													= 4050,
					QuickPrintDescription										= 4051,
					PrintToPdf													= 4052,
					PrintToPdfDescription										= 4053,
					SendEmail													= 4054,
					SendEmailDescription										= 4055,
					DesignExcelTemplate											= 4056,
					DesignExcelTemplateDescription								= 4057,
					PrintToExcel												= 4058,
					PrintToExcelDescription										= 4059,
					PrintToClipboard											= 4060,
					PrintToClipboardDescription									= 4061,
					PrintToFile													= 4062,
					PrintToFileDescription										= 4063,
					OnlyApproval												= 4064,
					OnlyApprovalDescription										= 4065,
					/// <summary>
					/// Uses 3327/3328, in the print-preview numbering next to Category.PrintPreview
					/// 3325, rather than the 4028 to 4065 run of the rest of this enum.
					/// </summary>
					PreviewAgain												= 3327,
					PreviewAgainDescription										= 3328
				}


				/// <summary>
				/// The noted range matches the members: 14 caption and description pairs fill 4066
				/// to 4093.
				/// </summary>
				public enum Associate // 4066-4093
				{
					DeliveryMessages												= 4066,
					DeliveryMessagesDescription										= 4067,
					OpenEntryListForCustomers										= 4068,
					OpenEntryListForCustomersDescription							= 4069,
					GeneralNotes													= 4070,
					GeneralNotesDescription											= 4071,
					ReminderAndInterestSuggestions									= 4072,
					ReminderAndInterestSuggestionsDescription						= 4073,
					Reminders														= 4074,
					RemindersDescription											= 4075,
					InterestNotes													= 4076,
					InterestNotesDescription										= 4077,
					AccountPrintForCustomers										= 4078,
					AccountPrintForCustomersDescription								= 4079,
					BalanceListForCustomers											= 4080,
					BalanceListForCustomersDescription								= 4081,
					PriceRefundRequest												= 4082,
					PriceRefundRequestDescription									= 4083,
					OpenEntryListForSuppliers										= 4084,
					OpenEntryListForSuppliersDescription							= 4085,
					RemittanceSuggestions											= 4086,
					RemittanceSuggestionsDescription								= 4087,
					RemittanceGiros													= 4088,
					RemittanceGirosDescription										= 4089,
					AccountPrintForSuppliers										= 4090,
					AccountPrintForSuppliersDescription								= 4091,
					BalanceListForSuppliers											= 4092,
					BalanceListForSuppliersDescription								= 4093
				}


				public enum Customer // 4094-4095
				{
					DocumentCustomerDocumentCopy									= 4094,
					DocumentCustomerDocumentCopyDescription							= 4095
				}


				public enum General // 4096-4101
				{
					LedgerAccountAccountPrintForGeneralLedger						= 4096,
					LedgerAccountAccountPrintForGeneralLedgerDescription			= 4097,
					LedgerAccountBalanceListForGeneralLedger						= 4098,
					LedgerAccountBalanceListForGeneralLedgerDescription				= 4099,
					LedgerAccountResultAndBalance									= 4100,
					LedgerAccountResultAndBalanceDescription						= 4101
				}


				public enum Capital // 4102-4105
				{
					AssetAccountPrintForProperties									= 4102,
					AssetAccountPrintForPropertiesDescription						= 4103,
					AssetBalanceListForProperties									= 4104,
					AssetBalanceListForPropertiesDescription						= 4105
				}


				public enum Product // 4106-4107
				{
					PriceList														= 4106,
					PriceListDescription											= 4107
				}


				public enum Stock // 4108-4109
				{
					BalancePurchaseSuggestion										= 4108,
					BalancePurchaseSuggestionDescription							= 4109
				}


				/// <summary>
				/// Twelve pairs fill the noted 4110 to 4133 exactly. Tax's 4134 continues directly
				/// from the last one.
				/// </summary>
				public enum Order // 4110-4133
				{
					Invoices														= 4110,
					InvoicesDescription												= 4111,
					ConsignmentNotes												= 4112,
					ConsignmentNotesDescription										= 4113,
					Labels															= 4114,
					LabelsDescription												= 4115,
					PackingSlips													= 4116,
					PackingSlipsDescription											= 4117,
					PickLists														= 4118,
					PickListsDescription											= 4119,
					OrderConfirmations												= 4120,
					OrderConfirmationsDescription									= 4121,
					Offers															= 4122,
					OffersDescription												= 4123,
					PurchaseOrders													= 4124,
					PurchaseOrdersDescription										= 4125,
					Inquiries														= 4126,
					InquiriesDescription											= 4127,
					ProductionOrders												= 4128,
					ProductionOrdersDescription										= 4129,
					OrderPrint														= 4130,
					OrderPrintDescription											= 4131,
					DocumentOrderDocumentCopy										= 4132,
					DocumentOrderDocumentCopyDescription							= 4133
				}


				public enum Tax // 4134-4135
				{
					TermTaxStatement												= 4134,
					TermTaxStatementDescription										= 4135
				}

				/// <summary>
				/// The only print enum outside the 4066 to 4135 run. Its single pair uses
				/// 10736/10737.
				/// </summary>
				public enum Electronic // 10736-10737
				{
					ServicesTaxTermElectronicServicesTaxStatement					= 10736,
					ServicesTaxTermElectronicServicesTaxStatementDescription		= 10737
				}
			}

			/// <summary>
			/// Description 4561 comes directly after Category.Help 4560, just as File.Description
			/// follows Category.File. The block ends at AboutProgramDescription 4590, one below
			/// Category.Ribbon 4591.
			/// </summary>
			public enum Help
			{
				Description											= 4561,
				OnActiveItem										= 4562,
				OnActiveItemDescription								= 4563,
				OnActiveField										= 4564,
				OnActiveFieldDescription							= 4565,
				PreviousVersionOfHelp								= 4566,
				PreviousVersionOfHelpDescription					= 4567,
				Index												= 4568,
				IndexDescription									= 4569,
				Search												= 4570,
				SearchDescription									= 4571,
				AboutHelp											= 4572,
				AboutHelpDescription								= 4573,
				/// <summary>
				/// Not every caption here has a description. GalbemexOnWeb (4574), HelpWebProduct
				/// (4581) and HelpWebMain (4584) take one id each, so the n / n + 1 pattern shifts
				/// after them.
				/// </summary>
				GalbemexOnWeb											= 4574,
				GalbemexCommunity										= 4575,
				GalbemexCommunityDescription							= 4576,
				AboutGalbemexCommunity									= 4577,
				AboutGalbemexCommunityDescription						= 4578,
				ProductsOnWeb										= 4579,
				ProductsOnWebDescription							= 4580,
				HelpWebProduct										= 4581,
				GalbemexOnInternet										= 4582,
				GalbemexOnInternetDescription							= 4583,
				HelpWebMain											= 4584,
				NewsAndImprovements									= 4585,
				NewsAndImprovementsDescription						= 4586,
				Licence												= 4587,
				LicenceDescription									= 4588,
				AboutProgram										= 4589,
				AboutProgramDescription								= 4590
			}

			/// <summary>
			/// Separate from Design.Common. Text 4630 here and Form.Text 3357 are members of
			/// different enums, so a bare Text must be qualified with its enum. ChangePicture 4632
			/// is a different id from Design.Picture.Change 4543.
			/// </summary>
			public enum Common
			{
				Text										= 4630,
				TextDescription								= 4631,

				ChangePicture								= 4632,
				ChangePictureDescription					= 4633
			}
		}
	}
}
