MCS = mcs -sdk:4.8 -r:System.Windows.Forms.dll

AppStartup.exe: src/*.cs
	$(MCS) -t:winexe -out:$@ src/*.cs

test:
	$(MCS) -main:ichatadmin.Tests -out:tests.exe src/*.cs tests/*.cs
	xvfb-run -a mono tests.exe

run: AppStartup.exe
	mono AppStartup.exe

.PHONY: test run
