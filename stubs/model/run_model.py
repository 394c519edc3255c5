# Stand-in for the team's match model: prints the arguments it got.
import sys

if len(sys.argv) == 2:
    print("calculate %s" % sys.argv[1])
else:
    print("dire %s radiant %s" % (sys.argv[1], sys.argv[2]))
