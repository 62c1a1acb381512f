using System.Runtime.CompilerServices;
using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
  
namespace MELRANEX
{
	public partial class frmMain
	{
internal virtual System.Windows.Forms.ToolStripMenuItem m_UserManual
{
	get
	{
		return userManualMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.m_UserManual_Click;
		if (userManualMenuItem != null)
		{
			userManualMenuItem.Click -= obj;
		}
		userManualMenuItem = value;
		if (userManualMenuItem != null)
		{
			userManualMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem m_Faq
{
	get
	{
		return faqMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.m_Faq_Click;
		if (faqMenuItem != null)
		{
			faqMenuItem.Click -= obj;
		}
		faqMenuItem = value;
		if (faqMenuItem != null)
		{
			faqMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripSeparator t_sep12
{
	get
	{
		return menuSeparator12;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		menuSeparator12 = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem m_CheckUpdate
{
	get
	{
		return checkUpdateMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.m_CheckUpdate_Click;
		if (checkUpdateMenuItem != null)
		{
			checkUpdateMenuItem.Click -= obj;
		}
		checkUpdateMenuItem = value;
		if (checkUpdateMenuItem != null)
		{
			checkUpdateMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem m_CreateTicket
{
	get
	{
		return createTicketMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.m_CreateTicket_Click;
		if (createTicketMenuItem != null)
		{
			createTicketMenuItem.Click -= obj;
		}
		createTicketMenuItem = value;
		if (createTicketMenuItem != null)
		{
			createTicketMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripSeparator t_sep13
{
	get
	{
		return menuSeparator13;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		menuSeparator13 = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem m_AboutUs
{
	get
	{
		return aboutUsMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.m_AboutUs_Click;
		if (aboutUsMenuItem != null)
		{
			aboutUsMenuItem.Click -= obj;
		}
		aboutUsMenuItem = value;
		if (aboutUsMenuItem != null)
		{
			aboutUsMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.SaveFileDialog SaveFileDialog1
{
	get
	{
		return saveFileDialog;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		saveFileDialog = value;
	}
}

internal virtual System.Windows.Forms.ToolStripButton btn_ClearAll
{
	get
	{
		return clearAllButton;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.btn_ClearAll_Click;
		if (clearAllButton != null)
		{
			clearAllButton.Click -= obj;
		}
		clearAllButton = value;
		if (clearAllButton != null)
		{
			clearAllButton.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
{
	get
	{
		return toolSeparator1;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		toolSeparator1 = value;
	}
}

internal virtual System.Windows.Forms.Label lblTime
{
	get
	{
		return timeLabel;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		timeLabel = value;
	}
}

internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1
{
	get
	{
		return openFileDialog;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		openFileDialog = value;
	}
}

internal virtual System.Windows.Forms.ContextMenuStrip cMenu
{
	get
	{
		return mainContextMenu;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		mainContextMenu = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mNone
{
	get
	{
		return noneMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mNone_Click;
		if (noneMenuItem != null)
		{
			noneMenuItem.Click -= obj;
		}
		noneMenuItem = value;
		if (noneMenuItem != null)
		{
			noneMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mInvert
{
	get
	{
		return invertMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mInvert_Click;
		if (invertMenuItem != null)
		{
			invertMenuItem.Click -= obj;
		}
		invertMenuItem = value;
		if (invertMenuItem != null)
		{
			invertMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripSeparator mSep1
{
	get
	{
		return contextSeparator1;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		contextSeparator1 = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mMarkAllDupes
{
	get
	{
		return markAllDuplicatesMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mMarkAllDupes_Click;
		if (markAllDuplicatesMenuItem != null)
		{
			markAllDuplicatesMenuItem.Click -= obj;
		}
		markAllDuplicatesMenuItem = value;
		if (markAllDuplicatesMenuItem != null)
		{
			markAllDuplicatesMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripSeparator mSep2
{
	get
	{
		return contextSeparator2;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		contextSeparator2 = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mMarkSelected
{
	get
	{
		return markSelectedMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mMarkSelected_Click;
		if (markSelectedMenuItem != null)
		{
			markSelectedMenuItem.Click -= obj;
		}
		markSelectedMenuItem = value;
		if (markSelectedMenuItem != null)
		{
			markSelectedMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mUnMarkSelected
{
	get
	{
		return unmarkSelectedMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mUnMarkSelected_Click;
		if (unmarkSelectedMenuItem != null)
		{
			unmarkSelectedMenuItem.Click -= obj;
		}
		unmarkSelectedMenuItem = value;
		if (unmarkSelectedMenuItem != null)
		{
			unmarkSelectedMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripSeparator mSel3
{
	get
	{
		return contextSeparator3;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		contextSeparator3 = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mAdvance
{
	get
	{
		return advanceContextMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mAdvance_Click;
		if (advanceContextMenuItem != null)
		{
			advanceContextMenuItem.Click -= obj;
		}
		advanceContextMenuItem = value;
		if (advanceContextMenuItem != null)
		{
			advanceContextMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripSeparator mSep4
{
	get
	{
		return contextSeparator4;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		contextSeparator4 = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mMarkSelFolder1
{
	get
	{
		return markSelectedFolder1MenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mMarkSelFolder1_Click;
		if (markSelectedFolder1MenuItem != null)
		{
			markSelectedFolder1MenuItem.Click -= obj;
		}
		markSelectedFolder1MenuItem = value;
		if (markSelectedFolder1MenuItem != null)
		{
			markSelectedFolder1MenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mMarkSelFolder2
{
	get
	{
		return markSelectedFolder2MenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mMarkSelFolder2_Click;
		if (markSelectedFolder2MenuItem != null)
		{
			markSelectedFolder2MenuItem.Click -= obj;
		}
		markSelectedFolder2MenuItem = value;
		if (markSelectedFolder2MenuItem != null)
		{
			markSelectedFolder2MenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ContextMenuStrip ctx_Action
{
	get
	{
		return actionContextMenu;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		actionContextMenu = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem btn_QuickMark
{
	get
	{
		return quickMarkMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		quickMarkMenuItem = value;
	}
}

internal virtual System.Windows.Forms.ToolStripSeparator csep1
{
	get
	{
		return actionSeparator1;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		actionSeparator1 = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem btn_Rename
{
	get
	{
		return renameMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.btn_Rename_Click;
		if (renameMenuItem != null)
		{
			renameMenuItem.Click -= obj;
		}
		renameMenuItem = value;
		if (renameMenuItem != null)
		{
			renameMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem btn_Move
{
	get
	{
		return moveMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.btn_Move_Click;
		if (moveMenuItem != null)
		{
			moveMenuItem.Click -= obj;
		}
		moveMenuItem = value;
		if (moveMenuItem != null)
		{
			moveMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem btn_Delete
{
	get
	{
		return deleteMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.btn_Delete_Click;
		if (deleteMenuItem != null)
		{
			deleteMenuItem.Click -= obj;
		}
		deleteMenuItem = value;
		if (deleteMenuItem != null)
		{
			deleteMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripSeparator csep2
{
	get
	{
		return actionSeparator2;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		actionSeparator2 = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem btn_OpenFile
{
	get
	{
		return openFileMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.btn_OpenFile_Click;
		if (openFileMenuItem != null)
		{
			openFileMenuItem.Click -= obj;
		}
		openFileMenuItem = value;
		if (openFileMenuItem != null)
		{
			openFileMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem btn_OpenFolder
{
	get
	{
		return openFolderMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.btn_OpenFolder_Click;
		if (openFolderMenuItem != null)
		{
			openFolderMenuItem.Click -= obj;
		}
		openFolderMenuItem = value;
		if (openFolderMenuItem != null)
		{
			openFolderMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripSeparator csep4
{
	get
	{
		return actionSeparator4;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		actionSeparator4 = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem btn_FileProperties
{
	get
	{
		return filePropertiesMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.btn_FileProperties_Click;
		if (filePropertiesMenuItem != null)
		{
			filePropertiesMenuItem.Click -= obj;
		}
		filePropertiesMenuItem = value;
		if (filePropertiesMenuItem != null)
		{
			filePropertiesMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripButton tDelete
{
	get
	{
		return deleteButton;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.tDelete_Click;
		if (deleteButton != null)
		{
			deleteButton.Click -= obj;
		}
		deleteButton = value;
		if (deleteButton != null)
		{
			deleteButton.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripButton tCopyFiles
{
	get
	{
		return copyFilesButton;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.tCopyFiles_Click;
		if (copyFilesButton != null)
		{
			copyFilesButton.Click -= obj;
		}
		copyFilesButton = value;
		if (copyFilesButton != null)
		{
			copyFilesButton.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem btn_CopyFiles
{
	get
	{
		return copyFilesMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.btn_CopyFiles_Click;
		if (copyFilesMenuItem != null)
		{
			copyFilesMenuItem.Click -= obj;
		}
		copyFilesMenuItem = value;
		if (copyFilesMenuItem != null)
		{
			copyFilesMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1
{
	get
	{
		return extraMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		extraMenuItem = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem m_advance
{
	get
	{
		return advanceMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.m_advance_Click;
		if (advanceMenuItem != null)
		{
			advanceMenuItem.Click -= obj;
		}
		advanceMenuItem = value;
		if (advanceMenuItem != null)
		{
			advanceMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mFrench
{
	get
	{
		return frenchMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mFrench_Click;
		if (frenchMenuItem != null)
		{
			frenchMenuItem.Click -= obj;
		}
		frenchMenuItem = value;
		if (frenchMenuItem != null)
		{
			frenchMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.LinkLabel lnk_preview
{
	get
	{
		return previewLinkLabel;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		LinkLabelLinkClickedEventHandler obj = this.lnk_preview_LinkClicked;
		if (previewLinkLabel != null)
		{
			previewLinkLabel.LinkClicked -= obj;
		}
		previewLinkLabel = value;
		if (previewLinkLabel != null)
		{
			previewLinkLabel.LinkClicked += obj;
		}
	}
}

private System.Windows.Forms.TabPage tpreview
{
	get
	{
		return previewTab;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		previewTab = value;
	}
}

internal virtual System.Windows.Forms.ColorDialog ColorDialog1
{
	get
	{
		return colorDialog;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		colorDialog = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mDutch
{
	get
	{
		return dutchMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mDutch_Click;
		if (dutchMenuItem != null)
		{
			dutchMenuItem.Click -= obj;
		}
		dutchMenuItem = value;
		if (dutchMenuItem != null)
		{
			dutchMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem mSpanish
{
	get
	{
		return spanishMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.mSpanish_Click;
		if (spanishMenuItem != null)
		{
			spanishMenuItem.Click -= obj;
		}
		spanishMenuItem = value;
		if (spanishMenuItem != null)
		{
			spanishMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.TableLayoutPanel tbl_Exclusion
{
	get
	{
		return exclusionLayoutPanel;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		exclusionLayoutPanel = value;
	}
}

internal virtual System.Windows.Forms.Button btn_ExAdd
{
	get
	{
		return exclusionAddButton;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.btn_ExAdd_Click;
		if (exclusionAddButton != null)
		{
			exclusionAddButton.Click -= obj;
		}
		exclusionAddButton = value;
		if (exclusionAddButton != null)
		{
			exclusionAddButton.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.Label Label1
{
	get
	{
		return exclusionLabel;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		exclusionLabel = value;
	}
}

internal virtual System.Windows.Forms.Button btn_exRemove
{
	get
	{
		return exclusionRemoveButton;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.btn_exRemove_Click;
		if (exclusionRemoveButton != null)
		{
			exclusionRemoveButton.Click -= obj;
		}
		exclusionRemoveButton = value;
		if (exclusionRemoveButton != null)
		{
			exclusionRemoveButton.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ListView lst_Exclude
{
	get
	{
		return exclusionListView;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		exclusionListView = value;
	}
}

internal virtual System.Windows.Forms.ColumnHeader colPath
{
	get
	{
		return pathColumnHeader;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		pathColumnHeader = value;
	}
}

internal virtual System.Windows.Forms.ColumnHeader colType
{
	get
	{
		return typeColumnHeader;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		typeColumnHeader = value;
	}
}

internal virtual System.Windows.Forms.ContextMenuStrip exMenu
{
	get
	{
		return exclusionContextMenu;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		exclusionContextMenu = value;
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem bAddFolder
{
	get
	{
		return addFolderMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.bAddFolder_Click;
		if (addFolderMenuItem != null)
		{
			addFolderMenuItem.Click -= obj;
		}
		addFolderMenuItem = value;
		if (addFolderMenuItem != null)
		{
			addFolderMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem bAddFiles
{
	get
	{
		return addFilesMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.bAddFiles_Click;
		if (addFilesMenuItem != null)
		{
			addFilesMenuItem.Click -= obj;
		}
		addFilesMenuItem = value;
		if (addFilesMenuItem != null)
		{
			addFilesMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripMenuItem bAddExt
{
	get
	{
		return addExtensionMenuItem;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.bAddExt_Click;
		if (addExtensionMenuItem != null)
		{
			addExtensionMenuItem.Click -= obj;
		}
		addExtensionMenuItem = value;
		if (addExtensionMenuItem != null)
		{
			addExtensionMenuItem.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.Label lblActivatePro
{
	get
	{
		return activateProLabel;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		EventHandler obj = this.lblActivatePro_Click;
		if (activateProLabel != null)
		{
			activateProLabel.Click -= obj;
		}
		activateProLabel = value;
		if (activateProLabel != null)
		{
			activateProLabel.Click += obj;
		}
	}
}

internal virtual System.Windows.Forms.ToolStripStatusLabel lblVersion
{
	get
	{
		return versionLabel;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	set
	{
		versionLabel = value;
	}
}
	}
	
}
