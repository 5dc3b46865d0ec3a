-- TableAddForeignKey: run by FrmMain after the table scripts. The shipped script was lost and no
-- foreign key is named by the code, so there is nothing to add.
DO 0;
